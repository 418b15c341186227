<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.DefaultPage" Title="CALSARIX Admin" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <asp:Panel ID="pnlHome" runat="server">
        <h2>Home</h2>
        <p>Welcome to CALSARIX Admin. Choose a task from the menu.</p>
    </asp:Panel>
    <asp:Panel ID="pnlFrame" runat="server" Visible="false">
        <iframe id="frmPage" runat="server" style="width:100%;height:600px;border:0"></iframe>
    </asp:Panel>
</asp:Content>
