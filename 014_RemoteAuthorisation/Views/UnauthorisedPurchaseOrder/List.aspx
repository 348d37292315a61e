<%@ Page Title="Purchase Orders" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderList>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Purchase Orders</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Purchase Orders Awaiting Authorisation</h2>
    <%= Html.ValidationSummary() %>
    <% if (Model.IsSuperAuthorier) { %>
        <% using (Html.BeginForm("List", "UnauthorisedPurchaseOrder")) { %>
            <%= Html.AntiForgeryToken() %>
            <p><%= Html.CheckBox("cbSuperAuth", Model.ShowSuperAuthoriser) %>
               <label for="cbSuperAuth">Show orders I can authorise as a super authoriser</label>
               <input type="submit" value="Refresh" /></p>
        <% } %>
    <% } %>
    <% if (Model.Orders.Count > 0) { %>
        <%= Html.StartTable("Purchase orders awaiting authorisation", 100) %>
        <%= Html.TableRow(Html.PurchaseOrderListTableHeader()) %>
        <% foreach (var order in Model.Orders) { %>
            <%= Html.TableRow(Html.PurchaseOrderListTableRow(order)) %>
        <% } %>
        <%= Html.EndTable() %>
    <% } %>
</asp:Content>
