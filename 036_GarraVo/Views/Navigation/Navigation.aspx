<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<List<Sage.Client.Core.Web.ViewModels.NavigationViewModel>>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Features</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Features</h2>
    <ul id="navigation">
    <% foreach (var item in Model) { %>
        <li id="<%: item.ID %>" class="<%: item.Section %>"><%: Html.ActionLink(item.Text, item.Action, item.Controller) %></li>
    <% } %>
    </ul>
</asp:Content>
