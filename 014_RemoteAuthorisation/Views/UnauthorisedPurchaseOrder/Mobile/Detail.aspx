<%@ Page Title="Order" Language="C#" MasterPageFile="~/Views/Shared/Mobile.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderDetail>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server"><%= Html.POPDocumentNo(Model) %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h3 id="mobile-detail"><%= Html.POPOrderLabel(Model) %></h3>
    <%= Html.MobileOrderSummary(Model) %>
    <%= Html.StartTable("Purchase order lines") %>
    <%= Html.TableRow(Html.MobilePurchaseOrderLineTableHeader()) %>
    <% foreach (var line in Model.Lines) { %>
        <%= Html.TableRow(Html.MobilePurchaseOrderLineTableRow(line)) %>
    <% } %>
    <%= Html.EndTable() %>
    <p><%= Html.ActionLink("Authorise", "AuthoriseOrder", new { DocumentNo = Model.DocumentNo }) %> |
       <%= Html.ActionLink("Query", "QueryOrder", new { DocumentNo = Model.DocumentNo }) %> |
       <%= Html.ActionLink("Notifications", "Notifications", new { DocumentNo = Model.DocumentNo }) %></p>
</asp:Content>
