<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.DefaultMappingPage" Title="Default Mapping" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Default Mapping</h2>
    <asp:GridView ID="grdCourses" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="CourseCode" HeaderText="Course" />
            <asp:BoundField DataField="CourseTitle" HeaderText="Title" />
            <asp:TemplateField HeaderText="Master course"><ItemTemplate><%# Eval("SelectedMasterCourse.CourseDisplayCode") %> <%# Eval("SelectedMasterCourse.CourseTitle") %></ItemTemplate></asp:TemplateField>
            <asp:HyperLinkField Text="Map" DataNavigateUrlFields="CourseCode" DataNavigateUrlFormatString="DefaultMappingPopup.aspx?id={0}" Target="_blank" />
        </Columns>
    </asp:GridView>
</asp:Content>
