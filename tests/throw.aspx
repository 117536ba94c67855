<%@ Page Language="C#" %>
<script runat="server">
    void Page_Load(object sender, EventArgs e) { PageFails(Request.QueryString["m"]); }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    void PageFails(string message) { throw new InvalidOperationException(message); }
</script>
