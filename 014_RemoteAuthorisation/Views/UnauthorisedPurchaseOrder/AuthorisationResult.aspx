<%@ Page Title="Authorisation Result" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.AuthorisationResult>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Authorisation Result</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2 id="authorisationresult">The purchase order could not be processed</h2>
    <%= Html.AuthorisationResult(Model) %>
    <p><%= Html.ActionLink("Back to list", "List") %></p>
</asp:Content>
