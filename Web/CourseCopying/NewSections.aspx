<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.NewSectionsPage" Title="New Sections" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>New Sections</h2>
    <telerik:RadGrid ID="SectionsGrid" runat="server">
        <MasterTableView DataKeyNames="SectionID">
            <Columns>
                <telerik:GridBoundColumn DataField="CourseCode" HeaderText="Course" />
                <telerik:GridBoundColumn DataField="SectionCode" HeaderText="Section" />
                <telerik:GridBoundColumn DataField="CRN" HeaderText="CRN" />
                <telerik:GridBoundColumn DataField="TermString" HeaderText="Term" />
                <telerik:GridBoundColumn DataField="SubTermString" HeaderText="Sub-term" />
                <telerik:GridBoundColumn DataField="HistoryECollegeTerm" HeaderText="eCollege term" />
                <telerik:GridTemplateColumn HeaderText="Handled manually">
                    <ItemTemplate><asp:CheckBox ID="chkManual" runat="server" /></ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <asp:Button ID="btnCopy" runat="server" Text="Copy" OnClick="btnCopy_Click" />
</asp:Content>
