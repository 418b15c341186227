<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Security.UserSearchPage" Title="Users" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Users</h2>
    First name <asp:TextBox ID="txtFirstName" runat="server" />
    Last name <asp:TextBox ID="txtLastName" runat="server" />
    E-mail <asp:TextBox ID="txtEmail" runat="server" />
    User name or system user ID <asp:TextBox ID="txtID" runat="server" />
    User ID <asp:TextBox ID="txtUserID" runat="server" />
    <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
    <asp:GridView ID="grdUsers" runat="server" AutoGenerateColumns="false" OnRowCommand="grdUsers_RowCommand">
        <Columns>
            <asp:HyperLinkField DataTextField="ID" DataNavigateUrlFields="ID" DataNavigateUrlFormatString="UserDetails.aspx?id={0}" HeaderText="ID" />
            <asp:BoundField DataField="FirstName" HeaderText="First name" />
            <asp:BoundField DataField="LastName" HeaderText="Last name" />
            <asp:BoundField DataField="Email" HeaderText="E-mail" />
            <asp:TemplateField><ItemTemplate><asp:Button ID="btnIdentities" runat="server" Text="Identities" CommandArgument='<%# Eval("ID") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Label ID="lblTotal" runat="server" />
    <asp:Button ID="btnPrevious" runat="server" Text="Previous" Enabled="false" OnClick="btnPage_Click" />
    <asp:Button ID="btnNext" runat="server" Text="Next" Enabled="false" OnClick="btnPage_Click" />
    <asp:GridView ID="grdIdentities" runat="server" AutoGenerateColumns="false" OnRowCommand="grdIdentities_RowCommand">
        <Columns>
            <asp:BoundField DataField="SecurityContextName" HeaderText="Security context" />
            <asp:BoundField DataField="UserName" HeaderText="User name" />
            <asp:BoundField DataField="SystemUserID" HeaderText="System user ID" />
            <asp:TemplateField HeaderText="Institution"><ItemTemplate><%# Eval("Institution.Name") %></ItemTemplate></asp:TemplateField>
            <asp:CheckBoxField DataField="ActiveStatus" HeaderText="Active" />
            <asp:CheckBoxField DataField="IsLockedOut" HeaderText="Locked out" />
            <asp:TemplateField><ItemTemplate><asp:Button ID="btnEdit" runat="server" Text="Edit" CommandArgument='<%# Eval("SecurityContextId") %>' /></ItemTemplate></asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Panel ID="pnlIdentity" runat="server" Visible="false">
        User name <asp:TextBox ID="txtUserName" runat="server" />
        System user ID <asp:TextBox ID="txtSystemUserID" runat="server" />
        Institution <asp:DropDownList ID="ddlInstitution" runat="server" DataTextField="Name" DataValueField="ID" />
        Hint <asp:TextBox ID="txtHint" runat="server" />
        Answer <asp:TextBox ID="txtHintAnswer" runat="server" />
        <asp:CheckBox ID="chkActiveStatus" runat="server" Text="Active" />
        <asp:CheckBox ID="chkIsLockedOut" runat="server" Text="Locked out" />
        <asp:Button ID="btnUpdateIdentity" runat="server" Text="Update identity" OnClick="btnUpdateIdentity_Click" />
        <asp:Button ID="btnResetPassword" runat="server" Text="Reset password" OnClick="btnResetPassword_Click" /><br />
        Old password <asp:TextBox ID="txtOldPassword" runat="server" TextMode="Password" />
        New password <asp:TextBox ID="txtNewPassword" runat="server" TextMode="Password" />
        <asp:Button ID="btnChangePassword" runat="server" Text="Change password" OnClick="btnChangePassword_Click" />
    </asp:Panel>
    <p><asp:Label ID="lblResult" runat="server" EnableViewState="false" /></p>
    <h3>New user</h3>
    First name <asp:TextBox ID="txtNewFirstName" runat="server" />
    Last name <asp:TextBox ID="txtNewLastName" runat="server" />
    E-mail <asp:TextBox ID="txtNewEmail" runat="server" />
    <asp:Repeater ID="rptSecurityContexts" runat="server">
        <ItemTemplate>
            <br /><%# Eval("Name") %><asp:HiddenField ID="hidID" runat="server" Value='<%# Eval("ID") %>' />:
            user name <asp:TextBox ID="txtUserName" runat="server" />
            password <asp:TextBox ID="txtPassword" runat="server" />
            system user ID <asp:TextBox ID="txtSystemUserID" runat="server" Text="0" />
        </ItemTemplate>
    </asp:Repeater>
    <br /><asp:Button ID="btnCreateUser" runat="server" Text="Create user" OnClick="btnCreateUser_Click" />
</asp:Content>
