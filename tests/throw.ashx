<%@ WebHandler Language="C#" Class="ThrowWithSession" %>
public class ThrowWithSession : System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState
{
    public bool IsReusable { get { return false; } }
    public void ProcessRequest(System.Web.HttpContext context) { throw new System.ApplicationException("handler fails"); }
}
