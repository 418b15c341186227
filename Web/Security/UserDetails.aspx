<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.UserDetailsPage" Title="User" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>User <asp:Label ID="lblID" runat="server" /></h2>
    <asp:Label ID="lblName" runat="server" />, <asp:Label ID="lblEmail" runat="server" />, since <asp:Label ID="lblCreationDate" runat="server" />
    <asp:GridView ID="grdIdentities" runat="server" AutoGenerateColumns="false">
        <Columns>
            <asp:BoundField DataField="SecurityContextName" HeaderText="Security context" />
            <asp:BoundField DataField="UserName" HeaderText="User name" />
            <asp:BoundField DataField="SystemUserID" HeaderText="System user ID" />
            <asp:TemplateField HeaderText="Institution"><ItemTemplate><%# Eval("Institution.Name") %></ItemTemplate></asp:TemplateField>
            <asp:CheckBoxField DataField="ActiveStatus" HeaderText="Active" />
            <asp:CheckBoxField DataField="IsLockedOut" HeaderText="Locked out" />
            <asp:BoundField DataField="LastLoginDate" HeaderText="Last sign-in" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="btnCancel" runat="server" Text="Back" OnClick="btnCancel_Click" />
</asp:Content>
