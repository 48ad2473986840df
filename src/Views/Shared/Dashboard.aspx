<%@ Page Language="C#" MasterPageFile="~/Views/Shared/Site.Master" CodeBehind="Dashboard.aspx.cs" Inherits="MileageStats.Web.Views.Shared.Dashboard" %>
<%@ Register TagPrefix="vehicle" TagName="List" Src="~/Views/Vehicle/List.ascx" %>
<%@ Register TagPrefix="vehicle" TagName="Details" Src="~/Views/Vehicle/Details.ascx" %>
<%@ Register TagPrefix="fillup" TagName="Details" Src="~/Views/FillUp/Details.ascx" %>
<%@ Register TagPrefix="reminder" TagName="Details" Src="~/Views/Reminder/Details.ascx" %>
<asp:Content ContentPlaceHolderID="Main" runat="server">
    <vehicle:List ID="Vehicles" runat="server" />
    <asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
        <ContentTemplate>
            <asp:FormView ID="Details" runat="server" DataSourceID="DetailsSource" OnDataBound="Details_DataBound">
                <ItemTemplate>
                    <nav:NavigationLink runat="server" Text="Details" NavigationData="layout=details" CssClass='<%# Eval("VehicleCss") %>' Enabled='<%# Eval("VehicleEnabled") %>' />
                    <nav:NavigationLink runat="server" Text="Fill-ups" NavigationData="layout=fillups" CssClass='<%# Eval("FillUpCss") %>' Enabled='<%# Eval("FillUpEnabled") %>' />
                    <nav:NavigationLink runat="server" Text="Reminders" NavigationData="layout=reminders" CssClass='<%# Eval("ReminderCss") %>' Enabled='<%# Eval("ReminderEnabled") %>' />
                    <asp:PlaceHolder runat="server" Visible='<%# Eval("VehicleVisible") %>'><vehicle:Details runat="server" /></asp:PlaceHolder>
                    <asp:PlaceHolder runat="server" Visible='<%# Eval("FillUpVisible") %>'><fillup:Details runat="server" /></asp:PlaceHolder>
                    <asp:PlaceHolder runat="server" Visible='<%# Eval("ReminderVisible") %>'><reminder:Details runat="server" /></asp:PlaceHolder>
                </ItemTemplate>
            </asp:FormView>
            <asp:ObjectDataSource ID="DetailsSource" runat="server" TypeName="MileageStats.Web.Controllers.DashboardController" SelectMethod="Display">
                <SelectParameters>
                    <nav:NavigationDataParameter Name="layout" />
                    <nav:NavigationDataParameter Name="vehicleId" />
                </SelectParameters>
            </asp:ObjectDataSource>
        </ContentTemplate>
    </asp:UpdatePanel>
</asp:Content>
