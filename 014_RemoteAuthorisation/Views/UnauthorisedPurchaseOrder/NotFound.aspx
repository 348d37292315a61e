<%@ Page Title="Not Found" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<RemoteAuthorisation.ViewModels.MissingPurchaseOrder>" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Not Found</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2 id="notfound">Purchase Order Not Found</h2>
    <p>Purchase order <strong><%= Html.Encode(Model.DocumentNo) %></strong> could not be found or does not need your authorisation.</p>
    <p><%= Html.ActionLink("Back to list", "List") %></p>
</asp:Content>
