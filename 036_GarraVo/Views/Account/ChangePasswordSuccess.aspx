<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Change password</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change password</h2>
    <p>Your password has been changed successfully.</p>
    <p><%: Html.ActionLink("Log on", "LogOn", "Account") %></p>
</asp:Content>
