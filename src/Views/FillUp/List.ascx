<%@ Control Language="C#" CodeBehind="List.ascx.cs" Inherits="MileageStats.Web.Views.FillUp.List" %>
<asp:UpdatePanel ID="Content" runat="server" UpdateMode="Conditional">
    <ContentTemplate>
        <asp:ListView ID="FillUps" runat="server" DataSourceID="ListSource" OnDataBound="List_DataBound">
            <LayoutTemplate><ul><asp:PlaceHolder ID="itemPlaceholder" runat="server" /></ul></LayoutTemplate>
            <ItemTemplate>
                <li class='<%# Eval("Css") %>'>
                    <nav:NavigationLink runat="server" Text='<%# Eval("Date", "{0:d}") + " " + Eval("Vendor") %>' NavigationData='<%# "fillupId=" + Eval("FillupId") %>' />
                </li>
            </ItemTemplate>
        </asp:ListView>
        <asp:ObjectDataSource ID="ListSource" runat="server" TypeName="MileageStats.Web.Controllers.FillUpController" SelectMethod="List">
            <SelectParameters>
                <nav:NavigationDataParameter Name="layout" />
                <nav:NavigationDataParameter Name="vehicleId" />
                <nav:NavigationDataParameter Name="fillupId" />
            </SelectParameters>
        </asp:ObjectDataSource>
    </ContentTemplate>
</asp:UpdatePanel>
