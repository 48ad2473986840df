<%@ Control Language="C#" CodeBehind="Details.ascx.cs" Inherits="MileageStats.Web.Views.Reminder.Details" %>
<%@ Register TagPrefix="reminder" TagName="List" Src="~/Views/Reminder/List.ascx" %>
<reminder:List ID="Reminders" runat="server" />
<asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:FormView ID="Reminder" runat="server" DataSourceID="DetailsSource" OnDataBound="Details_DataBound">
            <ItemTemplate><asp:PlaceHolder runat="server" Visible='<%# Container.DataItem != null %>'>
                <h3><%# Eval("Title") %></h3>
                <dl>
                    <dt>Remarks</dt><dd><%# Eval("Remarks") %></dd>
                    <dt>Due date</dt><dd><%# Eval("DueDate", "{0:d}") %></dd>
                    <dt>Due distance</dt><dd><%# Eval("DueDistance") %></dd>
                </dl>
            </asp:PlaceHolder></ItemTemplate>
        </asp:FormView>
        <asp:ObjectDataSource ID="DetailsSource" runat="server" TypeName="MileageStats.Web.Controllers.ReminderController" SelectMethod="Details">
            <SelectParameters>
                <nav:NavigationDataParameter Name="layout" />
                <nav:NavigationDataParameter Name="vehicleId" />
                <nav:NavigationDataParameter Name="reminderId" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </ContentTemplate>
</asp:UpdatePanel>
