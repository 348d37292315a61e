<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.AmendExpenseViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Add an item</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Add an item to an expense claim</h2>
    <% using (Html.BeginForm("AddItem", "Expenses", FormMethod.Post, new { id = "expenseForm" })) { %>
        <%: Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(false) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.ClaimSheetId) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.ClaimNumber) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.PaymentMethod) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.SupplierAccountId) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.BankAccountId) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.NominalAccountNumber) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.CombinedOpLock) %>
        <p class="claim">Expense claim <b><%: Model.ExpenseSheet.ClaimNumber %></b> of <%: Model.ExpenseSheet.ClaimDate %><%: string.IsNullOrEmpty(Model.ExpenseSheet.Reference) ? "" : ", " + Model.ExpenseSheet.Reference %> (<%: Model.ExpenseSheet.Currencies.SelectedCurrencyName %>)</p>
        <fieldset>
            <legend>Item</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.DateIncurred) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseRecord.DateIncurred) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.DateIncurred) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.ProjectItemId, "Project item") %></div>
            <div class="editor-field projectItemLookup">
                <%: Html.HiddenFor(m => m.ExpenseRecord.ProjectItemId, new { @class = "projectItemId" }) %>
                <input type="text" class="projectItemSearch" value="<%: Model.ExpenseRecord.ProjectItem == null ? "" : Model.ExpenseRecord.ProjectItem.SelectedItem %>" />
                <span class="projectItemPath"><%: Model.ExpenseRecord.ProjectItem == null ? "" : Model.ExpenseRecord.ProjectItem.SelectedItemPath %></span>
                <div class="projectItemMatches"></div>
                <%: Html.ValidationMessageFor(m => m.ExpenseRecord.ProjectItemId) %>
            </div>
            <% if (Model.ExpenseRecord.ShowCategories) { %>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.CategoryGroups.ClaimCategoryGroup, "Category group") %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.ExpenseRecord.CategoryGroups.ClaimCategoryGroup, Model.ExpenseRecord.CategoryGroups.CategoryGroupSelectList, "", new { @class = "categoryGroup" }) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.CategoryGroups.ClaimCategoryGroup) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.CategoryItems.ClaimCategoryItem, "Category") %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.ExpenseRecord.CategoryItems.ClaimCategoryItem, Model.ExpenseRecord.CategoryItems.CategoryItemSelectList, "", new { @class = "categoryItem" }) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.CategoryItems.ClaimCategoryItem) %></div>
            <% } %>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.Quantity, "Units") %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseRecord.Quantity, new { @class = "units" }) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.Quantity) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.GrossAmount, "Gross") %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseRecord.GrossAmount, new { @class = "gross" }) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.GrossAmount) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.TaxAmount, "Tax") %> <input type="checkbox" class="taxPaid" title="Tax amount given on the receipt" /></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseRecord.TaxAmount, new { @class = "tax" }) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.TaxAmount) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.NetAmount, "Net") %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseRecord.NetAmount, new { @class = "net" }) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.NetAmount) %></div>
            <% if (Model.ExpenseRecord.ReceiptAttachedList.ShowReceiptAttached) { %>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.ReceiptAttachedList.ReceiptAttached, "Receipt") %></div>
            <div class="editor-field"><%: Html.DropDownListFor(m => m.ExpenseRecord.ReceiptAttachedList.ReceiptAttached, Model.ExpenseRecord.ReceiptAttachedList.ReceiptAttachedSelectList) %></div>
            <% } %>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseRecord.Notes) %></div>
            <div class="editor-field"><%: Html.TextAreaFor(m => m.ExpenseRecord.Notes) %> <%: Html.ValidationMessageFor(m => m.ExpenseRecord.Notes) %></div>
        </fieldset>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%: Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
