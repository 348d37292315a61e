<%@ Page Title="Log On" Language="C#" MasterPageFile="~/Views/Shared/Mobile.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Log On</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h3 id="mobile-logon">Log On</h3>
    <%= Html.ValidationSummary() %>
    <% using (Html.BeginForm("LogOn", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%= Html.Hidden("returnUrl", Request.QueryString["ReturnUrl"]) %>
        Company<br /><%= Html.TextBox("companyName", ViewData["CompanyName"]) %><br />
        User<br /><%= Html.TextBox("userName", ViewData["UserName"]) %><br />
        Password<br /><%= Html.Password("password") %><br />
        <%= Html.CheckBox("rememberMe") %> Remember me<br />
        <input type="submit" value="Log On" />
    <% } %>
</asp:Content>
