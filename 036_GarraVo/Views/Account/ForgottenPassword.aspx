<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<GarraVo.ViewModels.ForgottenPasswordViewModel>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Forgotten password</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Forgotten password</h2>
    <p>Enter your user name and e-mail address. An e-mail with a link to set a new password will be sent to you.</p>
    <% using (Html.BeginForm("ForgottenPassword", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(true, "The password reset request was unsuccessful. Please correct the errors and try again.") %>
        <fieldset>
            <legend>Account information</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.UserName) %> <%: Html.RequiredInputHintFor(m => m.UserName) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.UserName) %> <%: Html.ValidationMessageFor(m => m.UserName) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.Email) %> <%: Html.RequiredInputHintFor(m => m.Email) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.Email) %> <%: Html.ValidationMessageFor(m => m.Email) %></div>
            <p><input type="submit" value="Send" /></p>
        </fieldset>
        <%: Html.RequiredInputHintSummary() %>
    <% } %>
</asp:Content>
