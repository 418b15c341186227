<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.ConfirmPage" Title="Confirm Course Copy" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Confirm Course Copy</h2>
    <asp:Repeater ID="rptCourses" runat="server">
        <ItemTemplate>
            <h3><%# Eval("CourseCode") %> <%# Eval("CourseTitle") %>: master course <%# Eval("SelectedMasterCourse.CourseDisplayCode") %> <%# Eval("SelectedMasterCourse.CourseTitle") %></h3>
            <asp:GridView ID="grdSections" runat="server" AutoGenerateColumns="false" DataSource='<%# Sections(Container.DataItem) %>'>
                <Columns>
                    <asp:BoundField DataField="SectionCode" HeaderText="Section" />
                    <asp:BoundField DataField="CRN" HeaderText="CRN" />
                    <asp:BoundField DataField="GroupCode" HeaderText="Group" />
                    <asp:BoundField DataField="InstructorLastName" HeaderText="Instructor" />
                </Columns>
            </asp:GridView>
        </ItemTemplate>
    </asp:Repeater>
    <asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
    <asp:Button ID="btnConfirm" runat="server" Text="Confirm" OnClick="btnConfirm_Click" />
</asp:Content>
