/*
 * Records unhandled errors for the current session and supplies a factory that builds the
 * application object. The start, end and session handlers do nothing. On error, the handler picks
 * the most specific exception and skips requests without session state. It then writes an
 * HTML-encoded header, message, method name and stack trace under one session key, replacing any
 * earlier entry.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class global_asax : System.Web.HttpApplication
    {
        private static bool __initialized;

        public void Application_Start(object sender, System.EventArgs e)
        {
        }

        public void Application_End(object sender, System.EventArgs e)
        {
        }

        public void Application_Error(object sender, System.EventArgs e)
        {
            // Uses the inner exception when one exists, since the last error may wrap the actual
            // cause; otherwise it uses the last error itself.
            Exception ex = Server.GetLastError().InnerException;
            if (ex == null)
            {
                ex = Server.GetLastError();
            }

            // Without session state there is nowhere to store the report, so the error goes
            // unrecorded.
            if (Context.Session == null)
            {
                return;
            }

            Session["_ErrValor"] = "<b style=\"color:Red\"><br/>Error Encabezado: " + Server.HtmlEncode(Server.GetLastError().Message) + "<br/>";
            // AddObject appends to the header string stored just before, so the key ends up
            // holding both parts.
            Session["_ErrValor"] = Operators.AddObject(Session["_ErrValor"], "<b style=\"color:Red\"><br/>Error: " + Server.HtmlEncode(ex.Message) + "<br/><br/>Metodo: " + Server.HtmlEncode(ex.TargetSite.Name) + "<br/><br/>Stack: " + Server.HtmlEncode(ex.StackTrace) + "</b>");
        }

        public void Session_Start(object sender, System.EventArgs e)
        {
        }

        public void Session_End(object sender, System.EventArgs e)
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global_asax()
        {
            if ((__initialized == false))
            {
                __initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
    }
}

namespace __ASP
{
    class FastObjectFactory_app_global_asax
    {
        private FastObjectFactory_app_global_asax()
        {
        }

        public static object Create_ASP_global_asax()
        {
            return new ASP.global_asax();
        }
    }
}
