<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.ForgotPasswordPage" Title="Forgot password" %>
<%@ Register TagPrefix="dratera" Namespace="DRATERA.Web.UI.WebControls" Assembly="DRATERA.Web" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <dratera:PasswordRecovery ID="Recovery" runat="server" />
</asp:Content>
