<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">New password</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>New password</h2>
    <p>Your new password has been set.</p>
    <p><%: Html.ActionLink("Log on", "LogOn", "Account") %></p>
</asp:Content>
