<%@ Control Language="C#" CodeBehind="List.ascx.cs" Inherits="MileageStats.Web.Views.Reminder.List" %>
<asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:ListView ID="Reminders" runat="server" DataSourceID="ListSource" OnDataBound="List_DataBound">
            <LayoutTemplate><ul><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></ul></LayoutTemplate>
            <ItemTemplate>
                <li class='<%# Eval("Css") %>'>
                    <nav:NavigationLink runat="server" Text='<%# Eval("Title") %>' NavigationData='<%# "reminderId=" + Eval("ReminderId") %>' />
                </li>
            </ItemTemplate>
        </asp:ListView>
        <asp:ObjectDataSource ID="ListSource" runat="server" TypeName="MileageStats.Web.Controllers.ReminderController" SelectMethod="List">
            <SelectParameters>
                <nav:NavigationDataParameter Name="layout" />
                <nav:NavigationDataParameter Name="vehicleId" />
                <nav:NavigationDataParameter Name="reminderId" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </ContentTemplate>
</asp:UpdatePanel>
