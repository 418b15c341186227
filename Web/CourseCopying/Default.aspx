<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.DefaultPage" Title="Course Copying" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Course Copying</h2>
    <p>Copy Banner courses into eCollege, maintain master courses, eCollege terms and default mappings, and see the copy history: choose from the menu.</p>
</asp:Content>
