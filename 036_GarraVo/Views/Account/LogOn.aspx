<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<GarraVo.ViewModels.LogOnViewModel>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Log on</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Log on</h2>
    <% if (!string.IsNullOrEmpty(Model.Reason)) { %><p class="reason"><%: Model.Reason %></p><% } %>
    <p>Please enter your Sage 200 user name and password.</p>
    <% using (Html.BeginForm("LogOn", "Account", new { returnUrl = Request.QueryString["ReturnUrl"] })) { %>
        <%= Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(true, "Log on was unsuccessful. Please correct the errors and try again.") %>
        <fieldset>
            <legend>Account information</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.UserName) %> <%: Html.RequiredInputHintFor(m => m.UserName) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.UserName) %> <%: Html.DataEntryHintFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.Password) %></div>
            <div class="editor-field"><%: Html.PasswordFor(m => m.Password) %> <%: Html.ValidationMessageFor(m => m.Password) %></div>
            <div class="editor-label"><%: Html.CheckBoxFor(m => m.RememberMe) %> <%: Html.LabelFor(m => m.RememberMe) %></div>
            <p><input type="submit" value="Log on" /></p>
        </fieldset>
        <p><%: Html.ActionLink("Forgotten your password?", "ForgottenPassword", "Account") %></p>
    <% } %>
</asp:Content>
