<%@ Page Title="Query Purchase Order" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderDetail>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Query <%= Html.POPDocumentNo(Model) %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Query Purchase Order <%= Html.POPOrderLabel(Model) %></h2>
    <p><%= Html.POPOrderSummary(Model) %></p>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm("QueryOrder", "UnauthorisedPurchaseOrder", new { DocumentNo = Html.POPDocumentNo(Model) })) { %>
        <%= Html.AntiForgeryToken() %>
        <p><label for="reason">Reason for the query:</label><br />
           <%= Html.TextArea("reason", new { rows = 6, cols = 60 }) %> <%= Html.ValidationMessage("reason") %></p>
        <p><input type="submit" value="Query" /> <%= Html.ActionLink("Cancel", "Detail", new { DocumentNo = Html.POPDocumentNo(Model) }) %></p>
    <% } %>
</asp:Content>
