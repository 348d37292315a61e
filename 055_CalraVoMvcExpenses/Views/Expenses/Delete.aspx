<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.ExpensesToActionViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Delete expense claims</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Delete expense claims</h2>
    <% if (Model.Expenses.Count == 0) { %>
    <p class="message">There are no expense claims that can be deleted.</p>
    <% } else { %>
    <% using (Html.BeginForm("Delete", "Expenses", FormMethod.Post)) { %>
        <%: Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(true) %>
        <p>These expense claims will be deleted:</p>
        <table class="claims">
            <tr><th>Claim</th><th>Date</th><th>Total</th><th>Status</th></tr>
            <% for (int i = 0; i < Model.Expenses.Count; i++) { %>
            <tr>
                <td><%: Html.HiddenFor(m => m.Expenses[i].ClaimSheetId) %><%: Html.HiddenFor(m => m.Expenses[i].CombinedOpLock) %>
                    <%: Html.HiddenFor(m => m.Expenses[i].ClaimNumber) %><%: Html.HiddenFor(m => m.Expenses[i].ClaimDate) %>
                    <%: Html.HiddenFor(m => m.Expenses[i].Currency) %><%: Html.HiddenFor(m => m.Expenses[i].CurrencySymbol) %>
                    <%: Html.HiddenFor(m => m.Expenses[i].GrossAmountTotal) %><%: Html.HiddenFor(m => m.Expenses[i].Status) %>
                    <%: Model.Expenses[i].ClaimNumber %></td>
                <td><%: Model.Expenses[i].ClaimDate %></td>
                <td><%: Model.Expenses[i].CurrencySymbol %><%: string.Format("{0:0.00}", Model.Expenses[i].GrossAmountTotal) %></td>
                <td><%: Model.Expenses[i].Status %></td>
            </tr>
            <% } %>
        </table>
        <p><input type="submit" value="Delete" /></p>
    <% } %>
    <% } %>
    <p><%: Html.ActionLink("Cancel", "Index", "Expenses") %></p>
</asp:Content>
