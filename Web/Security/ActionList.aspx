<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.ActionListPage" Title="Actions" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Actions</h2>
    <asp:GridView ID="grdActions" runat="server" AutoGenerateColumns="false" OnRowCommand="grdActions_RowCommand">
        <Columns>
            <asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="SecurityContextID,ID" DataNavigateUrlFormatString="ActionDetails.aspx?securitycontextid={0}&amp;id={1}" HeaderText="Name" />
            <asp:BoundField DataField="Url" HeaderText="URL" />
            <asp:BoundField DataField="Method" HeaderText="Method" />
            <asp:TemplateField><ItemTemplate><asp:Button ID="btnDelete" runat="server" Text="Delete" CommandArgument='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:HyperLink ID="lnkNew" runat="server">New action</asp:HyperLink>
</asp:Content>
