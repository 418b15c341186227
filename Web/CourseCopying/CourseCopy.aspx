<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.CourseCopyPage" Title="Course Copying" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Course Copying</h2>
    <p>eCollege term <asp:DropDownList ID="ddlECollegeTerms" runat="server" DataValueField="eCollegeID" DataTextField="eCollegeTerm" />
        Term <asp:DropDownList ID="ddlTerms" runat="server" DataValueField="TermName" DataTextField="TermDescription" AppendDataBoundItems="true" AutoPostBack="true" OnSelectedIndexChanged="ddlTerms_SelectedIndexChanged"><asp:ListItem Value="" /></asp:DropDownList>
        Sub-term <asp:DropDownList ID="ddlSubTerms" runat="server" DataValueField="SubTermName" DataTextField="SubTermDescription" />
        School <asp:DropDownList ID="ddlSchools" runat="server" DataValueField="SchoolName" DataTextField="SchoolName" AppendDataBoundItems="true"><asp:ListItem Value="" Text="All" /></asp:DropDownList>
        <asp:Button ID="btnUpdate" runat="server" Text="Update" OnClick="btnUpdate_Click" /></p>
    <telerik:RadGrid ID="CourseGrid" runat="server" AllowMultiRowSelection="true" OnItemDataBound="CourseGrid_ItemDataBound">
        <MasterTableView DataKeyNames="CourseCode">
            <Columns>
                <telerik:GridButtonColumn CommandName="Select" Text="Select" />
                <telerik:GridButtonColumn CommandName="Deselect" Text="Deselect" />
                <telerik:GridBoundColumn DataField="CourseCode" HeaderText="Course" />
                <telerik:GridBoundColumn DataField="CourseTitle" HeaderText="Title" />
                <telerik:GridTemplateColumn HeaderText="Master course">
                    <ItemTemplate>
                        <%# Eval("SelectedMasterCourse.CourseDisplayCode") %>
                        <a href="#" onclick="window.open('CourseCopyPopUp.aspx?courseCode=<%# HttpUtility.UrlEncode((string)Eval("CourseCode")) %>', 'master', 'width=700,height=500'); return false;">Change</a>
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
                <telerik:GridTemplateColumn HeaderText="Copy history">
                    <ItemTemplate>
                        <asp:LinkButton ID="lnkHistory" runat="server" Text='<%# Eval("CopyHistoryItems.Count") %>' CommandArgument='<%# Eval("CourseCode") %>' OnCommand="lnkHistory_Command" />
                    </ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:Button ID="btnCopy" runat="server" Text="Copy" OnClick="btnCopy_Click" />
    <asp:GridView ID="grdHistory" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="BatchNumber" HeaderText="Batch" />
            <asp:BoundField DataField="BannerSectionID" HeaderText="Section" />
            <asp:BoundField DataField="ECollegeTerm" HeaderText="eCollege term" />
            <asp:BoundField DataField="MasterCourseDisplayCode" HeaderText="Master course" />
            <asp:BoundField DataField="DateCopied" HeaderText="Copied" />
            <asp:CheckBoxField DataField="HandledManually" HeaderText="Manual" />
        </Columns>
    </asp:GridView>
</asp:Content>
