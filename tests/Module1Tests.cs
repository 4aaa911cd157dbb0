/*
 * Tests for Module1. The tests check that Main rewrites only the .inc files directly in the
 * current directory, that comment stripping removes column-one comments and blank-line runs, and
 * that GetDefs appends a commented listing of Type fields and Enum members.
 */
namespace ConsoleApplication1.Tests {
    using System;
    using System.IO;
    using Xunit;
    
    public class Module1Tests {
        
        /// <summary>
        /// Inputs use "\r\n", but expected outputs are built with the platform newline that Module1
        /// writes.
        /// </summary>
        private static readonly string NL = Environment.NewLine;
        
        [Fact]
        public void MainRewritesOnlyTheIncFilesOfTheCurrentFolder() {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string inc = Path.Combine(folder, "rec.inc");
            string txt = Path.Combine(folder, "notes.txt");
            string nested = Path.Combine(folder, "sub", "nested.inc");
            // The input mixes tab indentation, blank runs, a column-one comment and an indented
            // comment with a non-ASCII character.
            string input = "' generated\r\n\r\n\r\nType Rec\r\n\tid as Long\r\n\tcount as Long\r\nEnd Type\r\n\r\n\r\n"
                + "Enum Color\r\n  Red\r\n\r\n  Blue\r\nEnd Enum\r\n  ' caf\u00e9\r\n";
            Directory.CreateDirectory(Path.GetDirectoryName(nested));
            File.WriteAllText(inc, input);
            File.WriteAllText(txt, input);
            File.WriteAllText(nested, input);
            string previous = Directory.GetCurrentDirectory();
            try {
                // Main works on the current directory, which is restored in finally so a failure
                // does not strand later tests in the temp folder.
                Directory.SetCurrentDirectory(folder);
                Module1.Main();
            }
            finally {
                Directory.SetCurrentDirectory(previous);
            }
            
            // Tabs become two spaces, and the accented character reads back as '?'. Each "=" sits
            // at the longest name plus two: "params.count" is 12 characters, so "=" lands at
            // column 14, and "params.id" gets five spaces.
            string expected = "Type Rec" + NL + "  id as Long" + NL + "  count as Long" + NL + "End Type" + NL + NL
                + "Enum Color" + NL + "  Red" + NL + NL + "  Blue" + NL + "End Enum" + NL + "  ' caf?" + NL + NL
                + NL + "'  params.id     =" + NL + "'  params.count  =" + NL
                + "'  %Color.Red" + NL + NL + "'  %Color.Blue" + NL + NL;
            Assert.Equal(expected, File.ReadAllText(inc));
            Assert.Equal(input, File.ReadAllText(txt));
            Assert.Equal(input, File.ReadAllText(nested));
            Directory.Delete(folder, true);
        }
        
        [Fact]
        public void StripCommentsDropsColumnOneCommentsAndCollapsesBlankRuns() {
            string input = "\r\n\r\n' top\r\nA\r\n  ' kept\r\n\r\n\r\n' gone\r\n\r\nB";
            // The blanks on either side of the removed "' gone" merge into one line, and the final
            // line gains a newline.
            Assert.Equal("A" + NL + "  ' kept" + NL + NL + "B" + NL, Module1.StripComments(input));
        }
        
        [Fact]
        public void GetDefsListsOnlyDeclarationsAlignedPastTheLongestName() {
            // "x  as" has an empty second word and "y as" has no type: neither is a declaration.
            // A bare "End" or "Enum" neither ends nor starts an enum.
            // The enum member is the longest name, so it sets the width.
            string input = "Type T\r\n  ab as Long\r\n  x  as Long\r\n  y as\r\nEnd Type\r\nEnd\r\nEnum\r\nEnum Shade\r\n  Crimson\r\nEnd Enum";
            Assert.Equal(NL + "'  params.ab       =" + NL + "'  %Shade.Crimson" + NL + NL, Module1.GetDefs(input));
            // With no declarations, the listing is just its leading newline.
            Assert.Equal(NL, Module1.GetDefs(string.Empty));
        }
    }
}
