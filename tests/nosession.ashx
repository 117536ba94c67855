<%@ WebHandler Language="C#" Class="ThrowWithoutSession" %>
public class ThrowWithoutSession : System.Web.IHttpHandler
{
    public bool IsReusable { get { return false; } }
    public void ProcessRequest(System.Web.HttpContext context) { throw new System.ApplicationException("no session here"); }
}
