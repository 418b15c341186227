<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.MasterCoursesPage" Title="Master Courses" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Master Courses</h2>
    <asp:Label ID="lblWarning" runat="server" ForeColor="Red" />
    <asp:GridView ID="grdMasterCourses" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:HyperLinkField DataTextField="CourseDisplayCode" DataNavigateUrlFields="MasterCourseID" DataNavigateUrlFormatString="MasterCourses.aspx?id={0}" HeaderText="Code" />
            <asp:BoundField DataField="CourseTitle" HeaderText="Title" />
            <asp:BoundField DataField="eCollegeID" HeaderText="eCollege ID" />
            <asp:CheckBoxField DataField="IsActive" HeaderText="Active" />
        </Columns>
    </asp:GridView>
    <asp:HyperLink ID="lnkNew" runat="server" NavigateUrl="MasterCourses.aspx">New master course</asp:HyperLink>
    <h3>Master course</h3>
    <asp:HiddenField ID="hidMasterCourseID" runat="server" />
    <p>Code <asp:TextBox ID="txtCourseDisplayCode" runat="server" /></p>
    <p>Title <asp:TextBox ID="txtCourseTitle" runat="server" /></p>
    <p>eCollege ID <asp:TextBox ID="txtECollegeID" runat="server" /></p>
    <p><asp:CheckBox ID="chkIsActive" runat="server" Text="Active" Checked="true" /></p>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
</asp:Content>
