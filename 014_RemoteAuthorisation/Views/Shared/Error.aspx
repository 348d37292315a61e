<%@ Page Title="Error" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Web.Mvc.HandleErrorInfo>" %>
<%-- Shown by ErrorController (Index, Http404) and by [HandleError] on the other controllers. --%>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Error</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2 id="error">Sorry, an error occurred while processing your request.</h2>
    <p><%= Html.ErrorInfoMessage(Model) %></p>
    <p><%= Html.ActionLink("Return to the purchase order list", "List", "UnauthorisedPurchaseOrder") %></p>
</asp:Content>
