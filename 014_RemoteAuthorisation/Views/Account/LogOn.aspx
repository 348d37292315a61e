<%@ Page Title="Log On" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="TitleContent" runat="server">Log On</asp:Content>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log On</h2>
    <p>Please enter your Sage 200 company, user name and password.</p>
    <%= Html.ValidationSummary("Log on was unsuccessful. Please correct the errors and try again.") %>
    <% using (Html.BeginForm("LogOn", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%= Html.Hidden("returnUrl", Request.QueryString["ReturnUrl"]) %>
        <fieldset>
            <legend>Account Information</legend>
            <p><label for="companyName">Company:</label>
               <%= Html.TextBox("companyName", ViewData["CompanyName"]) %> <%= Html.ValidationMessage("nocompany") %></p>
            <p><label for="userName">User name:</label>
               <%= Html.TextBox("userName", ViewData["UserName"]) %> <%= Html.ValidationMessage("username") %></p>
            <p><label for="password">Password:</label>
               <%= Html.Password("password") %></p>
            <p><%= Html.CheckBox("rememberMe") %> <label class="inline" for="rememberMe">Remember me?</label></p>
            <p><input type="submit" value="Log On" /></p>
        </fieldset>
    <% } %>
</asp:Content>
