<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.ExpensesViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">New expense claim</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>New expense claim</h2>
    <% using (Html.BeginForm("Add", "Expenses", FormMethod.Post, new { id = "expenseForm" })) { %>
        <%: Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(false) %>
        <%: Html.HiddenFor(m => m.PaymentMethod) %>
        <%: Html.HiddenFor(m => m.SupplierAccountId) %>
        <%: Html.HiddenFor(m => m.BankAccountId) %>
        <%: Html.HiddenFor(m => m.NominalAccountNumber) %>
        <fieldset>
            <legend>Claim</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.Reference) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.Reference) %> <%: Html.ValidationMessageFor(m => m.Reference) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ClaimDate) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ClaimDate) %> <%: Html.ValidationMessageFor(m => m.ClaimDate) %></div>
            <% if (Model.Currencies.ShowCurrencies) { %>
            <div class="editor-label"><%: Html.LabelFor(m => m.Currencies.CurrencyId, "Currency") %></div>
            <div class="editor-field">
                <% if (Model.Currencies.ChangeCurrency) { %><%: Html.DropDownListFor(m => m.Currencies.CurrencyId, Model.Currencies.CurrencySelectList) %>
                <% } else { %><%: Html.HiddenFor(m => m.Currencies.CurrencyId) %><%: Model.Currencies.SelectedCurrencyName %><% } %>
            </div>
            <% } else { %><%: Html.HiddenFor(m => m.Currencies.CurrencyId) %><% } %>
        </fieldset>
        <fieldset>
            <legend>Item</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.DateIncurred) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.DateIncurred) %> <%: Html.ValidationMessageFor(m => m.DateIncurred) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ProjectItemId, "Project item") %></div>
            <div class="editor-field projectItemLookup">
                <%: Html.HiddenFor(m => m.ProjectItemId, new { @class = "projectItemId" }) %>
                <input type="text" class="projectItemSearch" value="<%: Model.ProjectItem == null ? "" : Model.ProjectItem.SelectedItem %>" />
                <span class="projectItemPath"><%: Model.ProjectItem == null ? "" : Model.ProjectItem.SelectedItemPath %></span>
                <div class="projectItemMatches"></div>
                <%: Html.ValidationMessageFor(m => m.ProjectItemId) %>
            </div>
            <% if (Model.ShowCategories) { %>
            <div class="editor-label"><%: Html.LabelFor(m => m.CategoryGroups.ClaimCategoryGroup, "Category group") %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.CategoryGroups.ClaimCategoryGroup, Model.CategoryGroups.CategoryGroupSelectList, "", new { @class = "categoryGroup" }) %> <%: Html.ValidationMessageFor(m => m.CategoryGroups.ClaimCategoryGroup) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.CategoryItems.ClaimCategoryItem, "Category") %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.CategoryItems.ClaimCategoryItem, Model.CategoryItems.CategoryItemSelectList, "", new { @class = "categoryItem" }) %> <%: Html.ValidationMessageFor(m => m.CategoryItems.ClaimCategoryItem) %></div>
            <% } %>
            <div class="editor-label"><%: Html.LabelFor(m => m.Quantity, "Units") %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.Quantity, new { @class = "units" }) %> <%: Html.ValidationMessageFor(m => m.Quantity) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.GrossAmount, "Gross") %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.GrossAmount, new { @class = "gross" }) %> <%: Html.ValidationMessageFor(m => m.GrossAmount) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.TaxAmount, "Tax") %> <input type="checkbox" class="taxPaid" title="Tax amount given on the receipt" /></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.TaxAmount, new { @class = "tax" }) %> <%: Html.ValidationMessageFor(m => m.TaxAmount) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.NetAmount, "Net") %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.NetAmount, new { @class = "net" }) %> <%: Html.ValidationMessageFor(m => m.NetAmount) %></div>
            <% if (Model.ReceiptAttachedList.ShowReceiptAttached) { %>
            <div class="editor-label"><%: Html.LabelFor(m => m.ReceiptAttachedList.ReceiptAttached, "Receipt") %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.ReceiptAttachedList.ReceiptAttached, Model.ReceiptAttachedList.ReceiptAttachedSelectList) %></div>
            <% } %>
            <div class="editor-label"><%: Html.LabelFor(m => m.Notes) %></div>
            <div class="editor-field"><%: Html.TextAreaFor(m => m.Notes) %> <%: Html.ValidationMessageFor(m => m.Notes) %></div>
        </fieldset>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%: Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
