/*
 * Rewrites every .inc file in the top level of the working directory. Each file's tabs become two
 * spaces, its lines starting with an apostrophe are removed, and a generated block of apostrophe
 * lines is appended that lists its enum members and its "name as type" declarations. Main reads
 * and writes the files, StripComments cleans the body and GetDefs builds the appended block. Both
 * take the text after tab replacement and split it on CRLF. Because the generated lines start with
 * an apostrophe, a rerun strips the previous block before appending a fresh one.
 */
namespace ConsoleApplication1 {
    using System;
    using System.Collections.ObjectModel;
    using System.Text;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using Microsoft.VisualBasic.FileIO;
    
    [StandardModuleAttribute()]
    internal sealed class Module1 {
        
        [STAThread()]
        public static void Main() {
            string defs;
            ReadOnlyCollection<string> filenames;
            string orig;
            string temp;
            string final;
            
            // The single pattern is split into a one-element array, and subfolders are not
            // searched.
            filenames = ConsoleApplication1.My.MyProject.Computer.FileSystem.GetFiles(".", Microsoft.VisualBasic.FileIO.SearchOption.SearchTopLevelOnly, Strings.Split("*.inc", ",", -1, CompareMethod.Binary));
            foreach (string filename in filenames) {
                orig = ConsoleApplication1.My.MyProject.Computer.FileSystem.ReadAllText(filename);
                
                // replace tab with 2 spaces
                orig = Strings.Replace(orig, "\t", "  ", 1, -1, CompareMethod.Binary);

                // strip existing comments
                temp = Module1.StripComments(orig);

                // get new defs
                defs = Module1.GetDefs(orig);

                // ovewrite with new file
                final = (temp + defs);
                // Overwrites the file rather than appending, and writes it as ASCII.
                ConsoleApplication1.My.MyProject.Computer.FileSystem.WriteAllText(filename, final, false, Encoding.ASCII);
            }
        }
        
        /// <summary>
        /// Builds the block in two passes over the same lines: the first finds the longest leading
        /// word among declaration and enum-member lines, and the second emits lines padded to that
        /// width.
        /// </summary>
        public static string GetDefs(string value) {
            string enumName;
            bool inside;
            string[] lines;
            int dif;
            StringBuilder sb;
            
            // pass one determines longest variable name
            dif = 0;
            lines = Strings.Split(value, "\r\n", -1, CompareMethod.Binary);
            sb = new StringBuilder();
            inside = false;
            enumName = string.Empty;
            string[] words;
            foreach (string line in lines) {
                words = Strings.Split(Strings.Trim(line), " ", -1, CompareMethod.Binary);
                // "end enum" is tested first and compared case-insensitively, so it closes the
                // block instead of being read as a member or a header.
                if (((string.Compare(words[0], "end", true) == 0) 
                            && (words.Length >= 2) 
                            && (string.Compare(words[1], "enum", true) == 0))) {
                    inside = false;
                    enumName = string.Empty;
                }
                else {
                    if (inside) {
                        // Enum members count toward the width too, so declaration padding reflects
                        // the longest name of either kind.
                        if ((Strings.Len(words[0]) > dif)) {
                            dif = Strings.Len(words[0]);
                        }
                    }
                    else {
                        // A line counts as a declaration when it has at least three words and its
                        // second word is "as", e.g. "count as integer".
                        if (((words.Length >= 3) 
                                    && (string.Compare(words[1], "as", true) == 0))) {
                            if ((Strings.Len(words[0]) > dif)) {
                                dif = Strings.Len(words[0]);
                            }
                        }
                        else {
                            // A header such as "enum Color" makes the following lines members of
                            // Color until "end enum".
                            if (((string.Compare(words[0], "enum", true) == 0) 
                                        && (words.Length >= 2))) {
                                enumName = words[1];
                                inside = true;
                            }
                        }
                    }
                }
            }
            
            // pass two builds code
            dif = (dif + 2);
            // The block opens with an empty line that separates it from the kept body.
            sb.AppendLine();
            inside = false;
            enumName = string.Empty;
            foreach (string line in lines) {
                words = Strings.Split(Strings.Trim(line), " ", -1, CompareMethod.Binary);
                if (((string.Compare(words[0], "end", true) == 0) 
                            && (words.Length >= 2) 
                            && (string.Compare(words[1], "enum", true) == 0))) {
                    inside = false;
                    enumName = string.Empty;
                    // Each enum's member list is followed by an empty line.
                    sb.AppendLine();
                }
                else {
                    if (inside) {
                        // Empty lines inside an enum stay empty in the output, which keeps groups
                        // of members apart.
                        if ((Operators.CompareString(Strings.Trim(words[0]), string.Empty, false) == 0)) {
                            sb.AppendLine();
                        }
                        else {
                            sb.Append("'  %");
                            sb.Append(enumName);
                            sb.Append(".");
                            sb.AppendLine(words[0]);
                        }
                    }
                    else {
                        if (((words.Length >= 3) 
                                    && (string.Compare(words[1], "as", true) == 0))) {
                            sb.Append("'  params.");
                            sb.Append(words[0]);
                            // Pads so the "=" lands in the same column on every line: if the
                            // longest name is "count", dif is 7, so "id" gets 5 spaces. The
                            // padding can never exceed the length of the literal.
                            sb.Append(Strings.Left("                       ", (dif - Strings.Len(words[0]))));
                            sb.AppendLine("=");
                        }
                        else {
                            if (((string.Compare(words[0], "enum", true) == 0) 
                                        && (words.Length >= 2))) {
                                enumName = words[1];
                                inside = true;
                            }
                        }
                    }
                }
            }
            
            return sb.ToString();
        }
        
        /// <summary>
        /// Drops every line whose first character is an apostrophe and collapses runs of empty
        /// lines to one; each output line ends with Environment.NewLine.
        /// </summary>
        public static string StripComments(string value) {
            string[] lines;
            string prevLine;
            StringBuilder sb;
            
            lines = Strings.Split(value, "\r\n", -1, CompareMethod.Binary);
            prevLine = string.Empty;
            sb = new StringBuilder();
            foreach (string line in lines) {
                if (((line.Length == 0) 
                            || (line[0] != '\''))) {
                    // An empty line is kept only after a non-empty one, so an empty first line is
                    // also dropped.
                    if (((Operators.CompareString(prevLine, string.Empty, false) != 0) 
                                || (Operators.CompareString(line, string.Empty, false) != 0))) {
                        sb.AppendLine(line);
                    }
                    // Only non-comment lines update prevLine, so empty lines separated only by
                    // comment lines still collapse.
                    prevLine = line;
                }
            }
            
            return sb.ToString();
        }
    }
}
