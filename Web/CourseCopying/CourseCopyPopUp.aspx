<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.CourseCopyPopUpPage" Title="Master Course" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Master course for this copy of <asp:Label ID="lblCourse" runat="server" /></h2>
    <telerik:RadGrid ID="CourseGrid" runat="server">
        <MasterTableView DataKeyNames="MasterCourseID">
            <Columns>
                <telerik:GridButtonColumn CommandName="Select" Text="Select" />
                <telerik:GridBoundColumn DataField="CourseDisplayCode" HeaderText="Code" />
                <telerik:GridBoundColumn DataField="CourseTitle" HeaderText="Title" />
                <telerik:GridBoundColumn DataField="eCollegeID" HeaderText="eCollege ID" />
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
</asp:Content>
