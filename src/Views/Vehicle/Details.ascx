<%@ Control Language="C#" CodeBehind="Details.ascx.cs" Inherits="MileageStats.Web.Views.Vehicle.Details" %>
<asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:FormView ID="Vehicle" runat="server" DataSourceID="DetailsSource" OnDataBound="Details_DataBound">
            <ItemTemplate>
                <h2><%# Eval("Name") %></h2>
                <p><%# Eval("Year") %> <%# Eval("MakeName") %> <%# Eval("ModelName") %></p>
            </ItemTemplate>
        </asp:FormView>
        <asp:ObjectDataSource ID="DetailsSource" runat="server" TypeName="MileageStats.Web.Controllers.VehicleController" SelectMethod="Details">
            <SelectParameters>
                <nav:NavigationDataParameter Name="vehicleId" />
                <nav:NavigationDataParameter Name="layout" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </ContentTemplate>
</asp:UpdatePanel>
