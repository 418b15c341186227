<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.LoginPage" Title="Sign in" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <asp:Login ID="lgnLogin" runat="server" DisplayRememberMe="false" PasswordRecoveryText="Forgot your password?" PasswordRecoveryUrl="~/ForgotPassword.aspx" />
</asp:Content>
