<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Forgotten password</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Forgotten password</h2>
    <p>Your request has been sent. Follow the link in the e-mail you receive to set a new password.</p>
    <p><%: Html.ActionLink("Log on", "LogOn", "Account") %></p>
</asp:Content>
