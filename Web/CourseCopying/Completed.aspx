<%@ Page Language="C#" MasterPageFile="~/Site.master" Title="Course Copy Completed" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Course Copy Completed</h2>
    <p>Batch <%: Request.QueryString["batchnum"] %> has been copied.
        <a href="History.aspx?batch=<%: Server.UrlEncode(Request.QueryString["batchnum"]) %>">History of the batch</a></p>
</asp:Content>
