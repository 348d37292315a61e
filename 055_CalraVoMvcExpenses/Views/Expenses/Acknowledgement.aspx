<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.ExpensesAcknowledgementViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Expense claim <%: Model.InLineText %></asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Expense claim <%: Model.InLineText %></h2>
    <% foreach (var expense in Model.Expenses) { %>
    <p class="message">Expense claim <b><%: expense.ClaimNumber %></b> of <%: expense.ClaimDate %> has been <%: Model.InLineText %>. Total: <span class="total"><%: expense.CurrencySymbol %><%: string.Format("{0:0.00}", expense.GrossAmountTotal) %></span></p>
    <% if (Model.DisplayLines) { %>
    <table class="lines">
        <tr><th>Date incurred</th><th>Project item</th><% if (Model.UseCategories) { %><th>Category group</th><th>Category</th><% } %><th>Units</th><th>Gross</th></tr>
        <tr>
            <td><%: expense.DateIncurred %></td>
            <td class="projectItem"><%: expense.ProjectDescription %></td>
            <% if (Model.UseCategories) { %><td><%: expense.CategoryGroup %></td><td><%: expense.CategoryItem %></td><% } %>
            <td><%: expense.Quantity %></td>
            <td><%: expense.CurrencySymbol %><%: string.Format("{0:0.00}", expense.GrossAmount) %></td>
        </tr>
    </table>
    <% } %>
    <ul class="actions">
        <% if (Model.AllowAddNewItem) { %><li><%: Html.ActionLink("Add another item", "AddItem", "Expenses", new { id = expense.ClaimSheetId }, null) %></li><% } %>
        <% if (Model.AllowSubmission) { %><li><%: Html.ActionLink("Submit this claim", "Submit", "Expenses", new { id = expense.ClaimSheetId }, null) %></li><% } %>
        <li><%: Html.ActionLink("Edit the claim header", "EditHeader", "Expenses", new { id = expense.ClaimSheetId }, null) %></li>
        <li><%: Html.ActionLink("Print", "Print", "Expenses", new { id = expense.ClaimSheetId }, null) %></li>
    </ul>
    <% } %>
    <p><%: Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
