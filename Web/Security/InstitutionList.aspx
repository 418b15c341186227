<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.InstitutionListPage" Title="Institutions" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Institutions</h2>
    <asp:GridView ID="grdInstitutions" runat="server" AutoGenerateColumns="false" OnRowCommand="grdInstitutions_RowCommand">
        <Columns>
            <asp:BoundField DataField="ID" HeaderText="ID" />
            <asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="ID" DataNavigateUrlFormatString="InstitutionDetails.aspx?id={0}" HeaderText="Name" />
            <asp:TemplateField><ItemTemplate><asp:Button ID="btnDelete" runat="server" Text="Delete" CommandArgument='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:HyperLink ID="lnkNew" runat="server" NavigateUrl="InstitutionDetails.aspx">New institution</asp:HyperLink>
</asp:Content>
