<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<GarraVo.ViewModels.NewPasswordViewModel>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">New password</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>New password</h2>
    <% if (!string.IsNullOrEmpty(Model.PasswordHint)) { %><p class="hint"><%: Model.PasswordHint %></p><% } %>
    <% using (Html.BeginForm("NewPassword", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(true, "The new password could not be set. Please correct the errors and try again.") %>
        <%: Html.HiddenFor(m => m.UserID) %>
        <%: Html.HiddenFor(m => m.ResetCode) %>
        <fieldset>
            <legend>New password</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.NewPassword) %></div>
            <div class="editor-field"><%: Html.PasswordFor(m => m.NewPassword) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ConfirmPassword) %></div>
            <div class="editor-field"><%: Html.PasswordFor(m => m.ConfirmPassword) %></div>
            <p><input type="submit" value="Set password" /></p>
        </fieldset>
    <% } %>
</asp:Content>
