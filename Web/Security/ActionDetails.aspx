<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.ActionDetailsPage" Title="Action" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Action</h2>
    Name <asp:TextBox ID="txtName" runat="server" />
    URL <asp:TextBox ID="txtUrl" runat="server" />
    Query string <asp:TextBox ID="txtQueryString" runat="server" />
    Method <asp:TextBox ID="txtMethod" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</asp:Content>
