<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.SecurityContextListPage" Title="Security contexts" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Security contexts</h2>
    <asp:GridView ID="grdSecurityContexts" runat="server" AutoGenerateColumns="false" OnRowCommand="grdSecurityContexts_RowCommand">
        <Columns>
            <asp:BoundField DataField="ID" HeaderText="ID" />
            <asp:HyperLinkField DataTextField="Name" DataNavigateUrlFields="ID" DataNavigateUrlFormatString="SecurityContextDetails.aspx?id={0}" HeaderText="Name" />
            <asp:BoundField DataField="OwnerEmail" HeaderText="Owner" />
            <asp:HyperLinkField Text="Roles" DataNavigateUrlFields="ID" DataNavigateUrlFormatString="RoleList.aspx?securitycontextid={0}" />
            <asp:HyperLinkField Text="Actions" DataNavigateUrlFields="ID" DataNavigateUrlFormatString="ActionList.aspx?securitycontextid={0}" />
            <asp:TemplateField><ItemTemplate><asp:Button ID="btnDelete" runat="server" Text="Delete" CommandArgument='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:HyperLink ID="lnkNew" runat="server" NavigateUrl="SecurityContextDetails.aspx">New security context</asp:HyperLink>
</asp:Content>
