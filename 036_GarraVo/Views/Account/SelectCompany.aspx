<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<GarraVo.ViewModels.SelectCompanyViewModel>" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Select company</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Select company</h2>
    <p>You have access to more than one company. Please choose the company to work in.</p>
    <% using (Html.BeginForm("SelectCompany", "Account")) { %>
        <%= Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(true) %>
        <%: Html.HiddenFor(m => m.ReturnUrl) %>
        <fieldset>
            <legend>Company</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.Company) %> <%: Html.RequiredInputHintFor(m => m.Company) %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.Company, Model.CompaniesSelection) %> <%: Html.ValidationMessageFor(m => m.Company) %></div>
            <p><input type="submit" value="Continue" /></p>
        </fieldset>
    <% } %>
</asp:Content>
