<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<GarraVo.ViewModels.ChangePasswordViewModel>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Change password</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Change password</h2>
    <% if (!string.IsNullOrEmpty(Model.Reason)) { %><p class="reason"><%: Model.Reason %></p><% } %>
    <p>Use the form below to change your password.</p>
    <% if (!string.IsNullOrEmpty(Model.PasswordHint)) { %><p class="hint"><%: Model.PasswordHint %></p><% } %>
    <% using (Html.BeginForm("ChangePassword", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(true, "Password change was unsuccessful. Please correct the errors and try again.") %>
        <fieldset>
            <legend>Account information</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.UserName) %> <%: Html.RequiredInputHintFor(m => m.UserName) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.OldPassword) %></div>
            <div class="editor-field"><%: Html.PasswordFor(m => m.OldPassword) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.NewPassword) %></div>
            <div class="editor-field"><%: Html.PasswordFor(m => m.NewPassword) %> <%: Html.DataEntryHintFor(m => m.NewPassword) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ConfirmPassword) %></div>
            <div class="editor-field"><%: Html.PasswordFor(m => m.ConfirmPassword) %></div>
            <p><input type="submit" value="Change password" /></p>
        </fieldset>
        <%: Html.RequiredInputHintSummary() %>
    <% } %>
</asp:Content>
