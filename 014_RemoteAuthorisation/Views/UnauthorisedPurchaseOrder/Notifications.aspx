<%@ Page Title="Notifications" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.PurchaseOrderNotificationList>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Notifications</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Notifications for Purchase Order <strong><%= Html.Encode(Model.DocumentNo) %></strong></h2>
    <% if (Model.Notifications.Count == 0) { %>
        <p>There are no notifications for this order.</p>
    <% } %>
    <% foreach (var notification in Model.Notifications) { %>
        <%= Html.StartTable("Notification") %>
        <%= Html.Notification(notification) %>
        <%= Html.EndTable() %>
    <% } %>
    <p><%= Html.ActionLink("Back to order", "Detail", new { DocumentNo = Model.DocumentNo }) %></p>
</asp:Content>
