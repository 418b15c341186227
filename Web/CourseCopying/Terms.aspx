<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.CourseCopying.TermsPage" Title="eCollege Terms" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>eCollege Terms</h2>
    <asp:GridView ID="grdTerms" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:HyperLinkField DataTextField="eCollegeTerm" DataNavigateUrlFields="TermID" DataNavigateUrlFormatString="Terms.aspx?id={0}" HeaderText="Term" />
            <asp:BoundField DataField="eCollegeID" HeaderText="eCollege ID" />
            <asp:BoundField DataField="CourseStartDate" HeaderText="Course start" DataFormatString="{0:yyyy-MM-dd}" />
            <asp:CheckBoxField DataField="IsActive" HeaderText="Active" />
        </Columns>
    </asp:GridView>
    <asp:HyperLink ID="lnkNew" runat="server" NavigateUrl="Terms.aspx">New term</asp:HyperLink>
    <h3>eCollege term</h3>
    <asp:HiddenField ID="hidTermID" runat="server" />
    <p>Term <asp:TextBox ID="txtECollegeTerm" runat="server" /></p>
    <p>eCollege ID <asp:TextBox ID="txtECollegeID" runat="server" /></p>
    <p>Course start (yyyy-mm-dd) <asp:TextBox ID="txtCourseStartDate" runat="server" /></p>
    <p><asp:CheckBox ID="chkIsActive" runat="server" Text="Active" Checked="true" /></p>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
</asp:Content>
