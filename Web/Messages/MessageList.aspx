<%@ Page Language="C#" MasterPageFile="~/Site.master" Inherits="DRATERA.CALSARIX.Admin.Web.Messages.MessageListPage" Title="Messages" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <h2>Messages</h2>
    <%-- The presenter writes the Edit link into the 2nd column and reads the ID from the 3rd. --%>
    <telerik:RadGrid ID="grdMessages" runat="server" AllowPaging="true">
        <MasterTableView PageSize="10">
            <Columns>
                <telerik:GridButtonColumn CommandName="Select" Text="Select" />
                <telerik:GridTemplateColumn />
                <telerik:GridBoundColumn DataField="MessageID" HeaderText="ID" />
                <telerik:GridBoundColumn DataField="Subject" HeaderText="Subject" />
                <telerik:GridBoundColumn DataField="From" HeaderText="From" />
                <telerik:GridBoundColumn DataField="StartDateTime" HeaderText="Start" />
                <telerik:GridBoundColumn DataField="EndDateTime" HeaderText="End" />
                <telerik:GridBoundColumn DataField="StatusText" HeaderText="Status" />
                <telerik:GridBoundColumn DataField="PriorityText" HeaderText="Priority" />
                <telerik:GridBoundColumn DataField="Body" Visible="false" />
                <telerik:GridTemplateColumn>
                    <ItemTemplate><asp:LinkButton ID="lnkDelete" runat="server" Text="Delete" CommandArgument='<%# Eval("MessageID") %>' OnCommand="lnkDelete_Command" /></ItemTemplate>
                </telerik:GridTemplateColumn>
            </Columns>
        </MasterTableView>
    </telerik:RadGrid>
    <div id="divBody" runat="server" />
    <a href="MessageDetail.aspx">New message</a>
</asp:Content>
