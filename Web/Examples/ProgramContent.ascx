<%@ Control Language="C#" %>
<%@ Register Assembly="DRATERA.CALSARIX.Web.UI.WebControls" Namespace="DRATERA.CALSARIX.Web.UI.WebControls" TagPrefix="cc" %>
<%@ Register Assembly="Microsoft.Practices.CompositeWeb" Namespace="Microsoft.Practices.Web.UI.WebControls" TagPrefix="wcsf" %>
<h3>Courses</h3>
<wcsf:ObjectContainerDataSource ID="dsCourses" runat="server" />
<cc:ProgramContentGroup ID="grpCourses" runat="server" GroupName="Courses" DataSourceID="dsCourses">
    <ItemTemplate><p><asp:PlaceHolder ID="phLink" runat="server" /></p></ItemTemplate>
</cc:ProgramContentGroup>
<h3>Library</h3>
<wcsf:ObjectContainerDataSource ID="dsLibrary" runat="server" />
<cc:ProgramContentGroup ID="grpLibrary" runat="server" GroupName="Library" DataSourceID="dsLibrary">
    <ItemTemplate><p><asp:PlaceHolder ID="phLink" runat="server" /></p></ItemTemplate>
</cc:ProgramContentGroup>
