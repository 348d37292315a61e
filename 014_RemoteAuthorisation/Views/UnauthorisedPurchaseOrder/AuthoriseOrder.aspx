<%@ Page Title="Authorise Purchase Order" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.UnauthorisedPurchaseOrderDetail>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Authorise <%= Html.POPDocumentNo(Model) %></asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Authorise Purchase Order <%= Html.POPOrderLabel(Model) %></h2>
    <p><%= Html.POPOrderSummary(Model) %></p>
    <%= Html.TotalSummary(Model) %>
    <% using (Html.BeginForm("AuthoriseOrder", "UnauthorisedPurchaseOrder", new { DocumentNo = Html.POPDocumentNo(Model) })) { %>
        <%= Html.AntiForgeryToken() %>
        <p><input type="submit" value="Authorise" /> <%= Html.ActionLink("Cancel", "Detail", new { DocumentNo = Html.POPDocumentNo(Model) }) %></p>
    <% } %>
</asp:Content>
