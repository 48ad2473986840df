<%@ Control Language="C#" CodeBehind="Details.ascx.cs" Inherits="MileageStats.Web.Views.FillUp.Details" %>
<%@ Register TagPrefix="fillup" TagName="List" Src="~/Views/FillUp/List.ascx" %>
<fillup:List ID="FillUps" runat="server" />
<asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:FormView ID="FillUp" runat="server" DataSourceID="DetailsSource" OnDataBound="Details_DataBound">
            <ItemTemplate><asp:PlaceHolder runat="server" Visible='<%# Container.DataItem != null %>'>
                <dl>
                    <dt>Date</dt><dd><%# Eval("Date", "{0:d}") %></dd>
                    <dt>Odometer</dt><dd><%# Eval("Odometer") %></dd>
                    <dt>Price per unit</dt><dd><%# Eval("PricePerUnit") %></dd>
                    <dt>Units</dt><dd><%# Eval("TotalUnits") %></dd>
                    <dt>Vendor</dt><dd><%# Eval("Vendor") %></dd>
                    <dt>Fee</dt><dd><%# Eval("TransactionFee") %></dd>
                    <dt>Total cost</dt><dd class="total-cost"><%# Eval("TotalCost") %></dd>
                    <dt>Distance</dt><dd class="distance"><%# Eval("Distance") %></dd>
                    <dt>Remarks</dt><dd><%# Eval("Remarks") %></dd>
                </dl>
            </asp:PlaceHolder></ItemTemplate>
        </asp:FormView>
        <asp:ObjectDataSource ID="DetailsSource" runat="server" TypeName="MileageStats.Web.Controllers.FillUpController" SelectMethod="Details">
            <SelectParameters>
                <nav:NavigationDataParameter Name="layout" />
                <nav:NavigationDataParameter Name="vehicleId" />
                <nav:NavigationDataParameter Name="fillupId" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </ContentTemplate>
</asp:UpdatePanel>
