<%@ Page Title="Orders" Language="C#" MasterPageFile="~/Views/Shared/Mobile.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderList>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Orders</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h3 id="mobile-list">Orders to authorise</h3>
    <%= Html.ValidationSummary() %>
    <% if (Model.IsSuperAuthorier) { %>
        <% using (Html.BeginForm("List", "UnauthorisedPurchaseOrder")) { %>
            <%= Html.AntiForgeryToken() %>
            <%= Html.CheckBox("cbSuperAuth", Model.ShowSuperAuthoriser) %> Super authoriser
            <input type="submit" value="Go" />
        <% } %>
    <% } %>
    <% if (Model.Orders.Count > 0) { %>
        <%= Html.StartTable("Purchase orders awaiting authorisation") %>
        <%= Html.TableRow(Html.MobilePurchaseOrderListTableHeader()) %>
        <% foreach (var order in Model.Orders) { %>
            <%= Html.TableRow(Html.MobilePurchaseOrderListTableRow(order)) %>
        <% } %>
        <%= Html.EndTable() %>
    <% } %>
</asp:Content>
