#pragma warning disable 1591

namespace My {
    
    
    /// <summary>
    /// My.Computer extended to the Web.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.ServerComputer {
        
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() : 
                base() {
        }
    }
}

namespace My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal sealed class MyProject
    {
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser>();

        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog>();
        
        /// <summary>
        /// Returns the object that provides computer-related services.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Returns information about the user.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// Returns the HTTPRequest object.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Request")]
        internal static global::System.Web.HttpRequest Request
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                global::System.Web.HttpContext httpContext = System.Web.HttpContext.Current;
                global::System.Web.HttpRequest instance;
                if (httpContext != null)
                {
                    instance = httpContext.Request;
                }
                else
                {
                    instance = null;
                }

                return instance;
            }
        }

        /// <summary>
        /// Returns the HTTPResponse object.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Response")]
        internal static global::System.Web.HttpResponse Response
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                global::System.Web.HttpContext httpContext = System.Web.HttpContext.Current;
                global::System.Web.HttpResponse instance;
                if (httpContext != null)
                {
                    instance = httpContext.Response;
                }
                else
                {
                    instance = null;
                }

                return instance;
            }
        }

        /// <summary>
        /// Returns log object where log messages could be written.
        /// </summary>
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application.Log")]
        internal static global::Microsoft.VisualBasic.Logging.AspLog Log
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return m_LogObjectProvider.GetInstance;
            }
        }

        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new ()
        {
            
            internal T GetInstance
            {
                [global::System.Diagnostics.DebuggerHidden()]
                get
                {
                    T tValue = m_Context.Value;
                    if (ReferenceEquals(tValue, null))
                    {
                        tValue = new T();
                        m_Context.Value = tValue;
                    }

                    return tValue;
                }
            }

            private readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ThreadSafeObjectProvider() : 
                    base()
            {
                m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }
}
#pragma warning restore 1591
