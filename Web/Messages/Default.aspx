<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Messages.DefaultPage" Title="Messages" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Messages</h2>
    <p>Messages shown in the student portal: <a href="MessageList.aspx">list</a>, <a href="MessageDetail.aspx">new message</a>.</p>
</asp:Content>
