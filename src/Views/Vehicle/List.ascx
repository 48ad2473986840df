<%@ Control Language="C#" CodeBehind="List.ascx.cs" Inherits="MileageStats.Web.Views.Vehicle.List" %>
<asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:ListView ID="Vehicles" runat="server" DataSourceID="ListSource" OnDataBound="List_DataBound">
            <LayoutTemplate><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></LayoutTemplate>
            <ItemTemplate>
                <div class='<%# Eval("Css") %>'>
                    <nav:NavigationLink runat="server" Text='<%# Eval("Name") %>' NavigationData='<%# "vehicleId=" + Eval("VehicleId") %>' />
                </div>
            </ItemTemplate>
        </asp:ListView>
        <asp:ObjectDataSource ID="ListSource" runat="server" TypeName="MileageStats.Web.Controllers.VehicleController" SelectMethod="List">
            <SelectParameters>
                <nav:NavigationDataParameter Name="vehicleId" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </ContentTemplate>
</asp:UpdatePanel>
