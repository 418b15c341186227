<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.RoleListPage" Title="Roles" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Roles</h2>
    <asp:GridView ID="grdRoles" runat="server" AutoGenerateColumns="false" OnRowCommand="grdRoles_RowCommand">
        <Columns>
            <asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="SecurityContextID,ID" DataNavigateUrlFormatString="RoleDetails.aspx?securitycontextid={0}&amp;id={1}" HeaderText="Name" />
            <asp:BoundField DataField="Description" HeaderText="Description" />
            <asp:TemplateField><ItemTemplate><asp:Button ID="btnDelete" runat="server" Text="Delete" CommandArgument='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:HyperLink ID="lnkNew" runat="server">New role</asp:HyperLink>
</asp:Content>
