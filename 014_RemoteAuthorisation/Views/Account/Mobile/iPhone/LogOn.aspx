<%@ Page Title="Log On" Language="C#" MasterPageFile="~/Views/Shared/Mobile.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Log On</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h3 id="iphone-logon">Remote Authorisation</h3>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm("LogOn", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%= Html.Hidden("returnUrl", Request.QueryString["ReturnUrl"]) %>
        <ul>
            <li><%= Html.TextBox("companyName", ViewData["CompanyName"], new { placeholder = "Company" }) %></li>
            <li><%= Html.TextBox("userName", ViewData["UserName"], new { placeholder = "User name", autocapitalize = "off" }) %></li>
            <li><%= Html.Password("password", null, new { placeholder = "Password" }) %></li>
            <li><%= Html.CheckBox("rememberMe") %> Remember me</li>
        </ul>
        <input type="submit" value="Log On" />
    <% } %>
</asp:Content>
