namespace ConsoleApplication1.My {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    
    
    /// <summary>
    /// My.Computer
    ///</summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal class MyComputer : Microsoft.VisualBasic.Devices.Computer {
        
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() : 
                base() {
        }
    }
    
    /// <summary>
    /// My.Application
    ///</summary>
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ConsoleApplicationBase {
        
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyApplication() : 
                base() {
        }
    }
    
    /// <summary>
    /// Module holding all of the My members that do not belong to a specific namespace, do not have a Friend partner in a related Namespace class and are not ambiguous with both a property and a method.
    ///</summary>
    [StandardModuleAttribute()]
    [HideModuleNameAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal sealed class MyProject {
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new MyProject.ThreadSafeObjectProvider<MyComputer>();
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new MyProject.ThreadSafeObjectProvider<MyApplication>();
        
        private static readonly MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.User>();
        
        private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();
        
        /// <summary>
        /// Returns the computer object for the running application
        ///</summary>
        [HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer {
            [DebuggerHidden()]
            get {
                return MyProject.m_ComputerObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// Returns the application object for the running application
        ///</summary>
        [HelpKeywordAttribute("My.Application")]
        internal static MyApplication Application {
            [DebuggerHidden()]
            get {
                return MyProject.m_AppObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// Returns information about the user for the running application
        ///</summary>
        [HelpKeywordAttribute("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User {
            [DebuggerHidden()]
            get {
                return MyProject.m_UserObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// Provides access to the Web Services owned by the project itself
        ///</summary>
        [HelpKeywordAttribute("My.WebServices")]
        internal static MyProject.MyWebServices WebServices {
            [DebuggerHidden()]
            get {
                return MyProject.m_MyWebServicesObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// These members allow all of the project's embedded and referenced Web Services to be accessed directly.
        ///</summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices {
            
            /// <summary>
            /// Used to discover whether any instance of a particular Web Service client class is in use.
            ///</summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override bool Equals(object o) {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }
            
            /// <summary>
            /// Used to discover whether any instance of a particular Web Service client class is in use.
            ///</summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override int GetHashCode() {
                return base.GetHashCode();
            }
            
            /// <summary>
            /// Used to discover whether any instance of a particular Web Service client class is in use.
            ///</summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            internal System.Type GetType() {
                return typeof(MyProject.MyWebServices);
            }
            
            /// <summary>
            /// Used to discover whether any instance of a particular Web Service client class is in use.
            ///</summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public override string ToString() {
                return base.ToString();
            }
            
            /// <summary>
            /// Re-creates a new instance of the given Web Service client class.
            ///</summary>
            [DebuggerHidden()]
            private static T Create__Instance__<T>(T instance) where T : new() {
                if ((instance == null)) {
                    return new T();
                }
                else {
                    return instance;
                }
            }
            
            /// <summary>
            /// Releases the given Web Service client class.
            ///</summary>
            [DebuggerHidden()]
            private void Dispose__Instance__<T>(ref T instance) {
                instance = default(T);
            }
            
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [DebuggerHidden()]
            public MyWebServices() : 
                    base() {
            }
        }
        
        /// <summary>
        /// Provides an intial null reference of T against which the thread statics
        /// members can compare
        ///</summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [ComVisibleAttribute(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            [ThreadStatic()]
            private static T m_ThreadStaticValue;
            
            /// <summary>
            /// Returns an instance of a type, one instance for each thread.
            ///</summary>
            internal T GetInstance {
                [DebuggerHidden()]
                get {
                    if ((MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue == null)) {
                        MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue = new T();
                    }
                    return MyProject.ThreadSafeObjectProvider<T>.m_ThreadStaticValue;
                }
            }
            
            [DebuggerHidden()]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() : 
                    base() {
            }
        }
    }
}
