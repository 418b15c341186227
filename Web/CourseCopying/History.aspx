<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.HistoryPage" Title="History" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Copy History</h2>
    <p>Batch <asp:DropDownList ID="ddlBatches" runat="server" DataValueField="BatchNumber" DataTextField="BatchNumber" />
        <asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" /></p>
    <asp:GridView ID="grdHistory" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="BannerCourseCode" HeaderText="Course" />
            <asp:BoundField DataField="BannerSectionID" HeaderText="Section" />
            <asp:BoundField DataField="BannerCRN" HeaderText="CRN" />
            <asp:BoundField DataField="BannerTermDescription" HeaderText="Term" />
            <asp:BoundField DataField="BannerSubTermDescription" HeaderText="Sub-term" />
            <asp:BoundField DataField="ECollegeTerm" HeaderText="eCollege term" />
            <asp:BoundField DataField="MasterCourseDisplayCode" HeaderText="Master course" />
            <asp:BoundField DataField="CopierID" HeaderText="Copied by" />
            <asp:BoundField DataField="DateCopied" HeaderText="Copied" />
            <asp:CheckBoxField DataField="HandledManually" HeaderText="Manual" />
        </Columns>
    </asp:GridView>
</asp:Content>
