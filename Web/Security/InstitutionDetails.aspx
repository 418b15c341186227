<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.InstitutionDetailsPage" Title="Institution" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Institution</h2>
    Name <asp:TextBox ID="txtName" runat="server" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
</asp:Content>
