<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.DefaultPage" Title="Security" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Security</h2>
    <p>Maintain institutions, security contexts with their roles and actions, and users: choose from the menu.</p>
</asp:Content>
