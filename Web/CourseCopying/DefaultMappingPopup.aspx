<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.DefaultMappingPopupPage" Title="Default Mapping" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Master course of <asp:Label ID="lblCourse" runat="server" /></h2>
    <asp:DropDownList ID="ddlMasterCourses" runat="server" DataValueField="MasterCourseID" DataTextField="CourseDisplayCode" />
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    <asp:Label ID="lblSaved" runat="server" Text="Saved." Visible="false" />
</asp:Content>
