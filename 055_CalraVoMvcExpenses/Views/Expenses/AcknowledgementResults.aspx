<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.AcknowledgementResultsExpensesViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server"><%: Model.ActionTextForHeader %> results</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2><%: Model.ActionTextForHeader %> results</h2>
    <% if (Model.SucceededExpenses.Count > 0) { %>
    <h3>Expense claims <%: Model.ActionTextForResultLine %></h3>
    <table class="succeeded">
        <tr><th>Claim</th><th>Date</th><th>Total</th></tr>
        <% foreach (var item in Model.SucceededExpenses) { %>
        <tr><td><%: item.ClaimNumber %></td><td><%: item.Date %></td><td><%: item.CurrencySymbol %><%: string.Format("{0:0.00}", item.GrossAmountTotal) %></td></tr>
        <% } %>
    </table>
    <% } %>
    <h3>Expense claims not <%: Model.ActionTextForResultLine %></h3>
    <table class="failed">
        <tr><th>Claim</th><th>Date</th><th>Total</th><th>Status</th><th>Reason</th></tr>
        <% foreach (var item in Model.FailedExpenses) { %>
        <tr>
            <td><%: item.ClaimNumber %></td><td><%: item.Date %></td><td><%: item.CurrencySymbol %><%: string.Format("{0:0.00}", item.GrossAmountTotal) %></td><td><%: item.Status %></td>
            <td><ul class="errors"><% if (item.Errors != null) { foreach (string key in item.Errors) { foreach (var message in item.Errors.GetValues(key)) { %><li><%: message %></li><% } } } %></ul></td>
        </tr>
        <% } %>
    </table>
    <p><%: Model.IsAuthoriserAction ? Html.ActionLink("Back to expense claims to authorise", "AuthoriseIndex", "Expenses") : Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
