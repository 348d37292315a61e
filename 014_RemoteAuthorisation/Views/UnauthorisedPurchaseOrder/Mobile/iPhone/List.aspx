<%@ Page Title="Orders" Language="C#" MasterPageFile="~/Views/Shared/Mobile.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderList>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Orders</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h3 id="iphone-list">Orders to authorise</h3>
    <%= Html.ValidationSummary() %>
    <% if (Model.IsSuperAuthorier) { %>
        <% using (Html.BeginForm("List", "UnauthorisedPurchaseOrder")) { %>
            <%= Html.AntiForgeryToken() %>
            <%= Html.CheckBox("cbSuperAuth", Model.ShowSuperAuthoriser) %> Super authoriser
            <input type="submit" value="Go" />
        <% } %>
    <% } %>
    <%= Html.StartUnorderedList() %>
    <% foreach (var order in Model.Orders) { %>
        <%= Html.ListItem(Html.iPhonePurchaseOrderListItem(order)) %>
    <% } %>
    <%= Html.EndUnorderedList() %>
</asp:Content>
