<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Examples.ProgramContentPage" Title="Program content" %>
<%@ Register Assembly="DRATERA.CALSARIX.Web.UI.WebControls" Namespace="DRATERA.CALSARIX.Web.UI.WebControls" TagPrefix="cc" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <cc:ProgramContentPanel ID="pnlContent" runat="server" />
    <h3>Portal</h3>
    <cc:SSOHyperLink ID="lnkPortal" runat="server" SSORequestType="Portal" SSOAction="Home" Text="Student portal">
        <cc:QueryStringItem Key="page" Value="home" />
    </cc:SSOHyperLink>
    <asp:Button ID="btnPostBack" runat="server" Text="Post back" />
</asp:Content>
