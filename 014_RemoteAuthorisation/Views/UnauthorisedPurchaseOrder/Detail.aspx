<%@ Page Title="Purchase Order" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderDetail>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Purchase Order <%= Html.POPDocumentNo(Model) %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Purchase Order <%= Html.POPOrderLabel(Model) %></h2>
    <p><%= Html.POPOrderSummary(Model) %></p>
    <%= Html.SupplierDetails(Model) %>
    <%= Html.OrderSummary(Model) %>
    <h3>Lines</h3>
    <%= Html.StartTable("Purchase order lines", 100) %>
    <%= Html.TableRow(Html.PurchaseOrderLineTableHeader()) %>
    <% foreach (var line in Model.Lines) { %>
        <%= Html.TableRow(Html.PurchaseOrderLineTableRow(line)) %>
    <% } %>
    <%= Html.EndTable() %>
    <h3>Totals</h3>
    <%= Html.TotalSummary(Model) %>
    <% if (Model.ExtraInfo.Count > 0) { %>
        <h3>Further information</h3>
        <%= Html.StartUnorderedList() %>
        <% foreach (var extra in Model.ExtraInfo) { %><%= Html.ListItem(Html.Encode(extra)) %><% } %>
        <%= Html.EndUnorderedList() %>
    <% } %>
    <p><%= Html.ActionLink("Authorise", "AuthoriseOrder", new { DocumentNo = Model.DocumentNo }) %> |
       <%= Html.ActionLink("Query", "QueryOrder", new { DocumentNo = Model.DocumentNo }) %> |
       <%= Html.ActionLink("Back to list", "List") %></p>
</asp:Content>
