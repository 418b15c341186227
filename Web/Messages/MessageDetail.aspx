<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Messages.MessageDetailPage" Title="Message" ValidateRequest="false" %>
<%@ Register Assembly="CALSARIXCustomControls" Namespace="CALSARIXCustomControls" TagPrefix="cc" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Message</h2>
    Subject <asp:TextBox ID="txtSubject" runat="server" /><br />
    From <asp:TextBox ID="txtFrom" runat="server" /><br />
    Body (HTML) <asp:TextBox ID="txtBody" runat="server" TextMode="MultiLine" /><br />
    Start <asp:TextBox ID="txtStart" runat="server" /> End <asp:TextBox ID="txtEnd" runat="server" /> (yyyy-MM-dd HH:mm)<br />
    Priority <cc:EnumeratedRadioButton ID="rblPriority" runat="server" EnumType="DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessagePriority, DRATERA.CALSARIX.Admin.Messages.BusinessEntities" />
    Status <cc:EnumeratedRadioButton ID="rblStatus" runat="server" EnumType="DRATERA.CALSARIX.Admin.Messages.BusinessEntities.MessageStatus, DRATERA.CALSARIX.Admin.Messages.BusinessEntities" />
    <h3>Targets (the selected items)</h3>
    Schools <cc:TargetsListBox ID="lstSchools" runat="server" TargetType="School" SelectionMode="Multiple" />
    Programs <cc:TargetsListBox ID="lstPrograms" runat="server" TargetType="Program" SelectionMode="Multiple" />
    Concentrations <cc:TargetsListBox ID="lstConcentrations" runat="server" TargetType="Concentration" SelectionMode="Multiple" /><br />
    Roles <cc:TargetsListBox ID="lstRoles" runat="server" TargetType="Role" SelectionMode="Multiple" />
    Courses <cc:TargetsListBox ID="lstCourses" runat="server" TargetType="Course" SelectionMode="Multiple" />
    Sections <cc:TargetsListBox ID="lstSections" runat="server" TargetType="Section" SelectionMode="Multiple" />
    Persons <cc:TargetsListBox ID="lstPersons" runat="server" TargetType="Person" SelectionMode="Multiple" /><br />
    ID <asp:TextBox ID="txtTargetID" runat="server" /> Description <asp:TextBox ID="txtTargetDescription" runat="server" />
    <asp:Button ID="btnAddRole" runat="server" Text="Add role" CommandArgument="Role" OnCommand="AddTarget" />
    <asp:Button ID="btnAddCourse" runat="server" Text="Add course" CommandArgument="Course" OnCommand="AddTarget" />
    <asp:Button ID="btnAddSection" runat="server" Text="Add section" CommandArgument="Section" OnCommand="AddTarget" />
    <asp:Button ID="btnAddPerson" runat="server" Text="Add person" CommandArgument="Person" OnCommand="AddTarget" />
    <p><asp:Label ID="lblRecipients" runat="server" /></p>
    <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
</asp:Content>
