<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.ExpenseDetailViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Expense claim item</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Expense claim item</h2>
    <%: Html.ValidationSummary(false) %>
    <% if (Model.ExpenseSheet != null && Model.ExpenseRecord != null) { var sheet = Model.ExpenseSheet; var record = Model.ExpenseRecord; %>
    <table class="detail">
        <tr><th>Claim</th><td class="claimNumber"><%: sheet.ClaimNumber %></td></tr>
        <tr><th>Claim date</th><td><%: sheet.ClaimDate %></td></tr>
        <tr><th>Reference</th><td><%: sheet.Reference %></td></tr>
        <tr><th>Currency</th><td><%: sheet.Currencies.SelectedCurrencyName %></td></tr>
        <tr><th>Payment method</th><td><%: sheet.PaymentMethod %></td></tr>
        <% if (!string.IsNullOrEmpty(sheet.RejectReason)) { %><tr><th>Reason rejected</th><td class="rejectReason"><%: sheet.RejectReason %></td></tr><% } %>
        <tr><th>Date incurred</th><td><%: record.DateIncurred %></td></tr>
        <tr><th>Project item</th><td class="projectItem"><%: record.ProjectItem == null ? "" : record.ProjectItem.SelectedItem %></td></tr>
        <tr><th>Project</th><td class="projectItemPath"><%: record.ProjectItem == null ? "" : record.ProjectItem.SelectedItemPath %></td></tr>
        <% if (record.ShowCategories) { %>
        <tr><th>Category group</th><td><%: record.CategoryGroups.SelectedCategoryGroup %></td></tr>
        <tr><th>Category</th><td><%: record.CategoryItems.SelectedCategoryItem %></td></tr>
        <% } %>
        <tr><th>Units</th><td><%: record.Quantity %></td></tr>
        <tr><th>Gross</th><td class="gross"><%: string.Format("{0:0.00}", record.GrossAmount) %></td></tr>
        <tr><th>Tax</th><td class="tax"><%: string.Format("{0:0.00}", record.TaxAmount) %></td></tr>
        <tr><th>Net</th><td class="net"><%: string.Format("{0:0.00}", record.NetAmount) %></td></tr>
        <tr><th>Receipt</th><td><%: record.ReceiptAttachedList.ReceiptAttachedDescription %></td></tr>
        <tr><th>Notes</th><td><%: record.Notes %></td></tr>
    </table>
    <ul class="actions">
        <li><%: Html.ActionLink("Edit this item", "EditItem", "Expenses", new { id = record.ClaimRecordId }, null) %></li>
        <li><%: Html.ActionLink("Edit the claim header", "EditHeader", "Expenses", new { id = sheet.ClaimSheetId }, null) %></li>
        <li><%: Html.ActionLink("Add an item", "AddItem", "Expenses", new { id = sheet.ClaimSheetId }, null) %></li>
        <li><%: Html.ActionLink("Print", "Print", "Expenses", new { id = sheet.ClaimSheetId }, null) %></li>
    </ul>
    <% Html.RenderAction("ExpensesInjectedContent", "Expenses", new { layoutPart = "Detail", parentValue = sheet.ClaimSheetId }); %>
    <% } else { %>
    <p class="message">The expense claim item was not found.</p>
    <% } %>
    <p><%: Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
