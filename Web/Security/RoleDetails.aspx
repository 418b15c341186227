<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.RoleDetailsPage" Title="Role" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Role</h2>
    Name <asp:TextBox ID="txtName" runat="server" />
    Description <asp:TextBox ID="txtDescription" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</asp:Content>
