<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<System.Web.Mvc.HandleErrorInfo>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Error</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Sorry, an error occurred while processing your request.</h2>
    <p class="error"><%: Html.ExceptionMessage(Model) %></p>
    <p><%: Html.ActionLink("Return to the home page", "Index", "Home") %></p>
</asp:Content>
