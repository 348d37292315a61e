<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.AmendExpenseViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Edit an expense claim</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit an expense claim</h2>
    <% using (Html.BeginForm("EditHeader", "Expenses", FormMethod.Post)) { %>
        <%: Html.AntiForgeryToken() %>
        <%: Html.ValidationSummary(false) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.ClaimSheetId) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.ClaimNumber) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.PaymentMethod) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.SupplierAccountId) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.BankAccountId) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.NominalAccountNumber) %>
        <%: Html.HiddenFor(m => m.ExpenseSheet.CombinedOpLock) %>
        <p class="claim">Expense claim <b><%: Model.ExpenseSheet.ClaimNumber %></b></p>
        <fieldset>
            <legend>Claim</legend>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseSheet.Reference) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseSheet.Reference) %> <%: Html.ValidationMessageFor(m => m.ExpenseSheet.Reference) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseSheet.ClaimDate) %></div>
            <div class="editor-field"><%: Html.TextBoxFor(m => m.ExpenseSheet.ClaimDate) %> <%: Html.ValidationMessageFor(m => m.ExpenseSheet.ClaimDate) %></div>
            <div class="editor-label"><%: Html.LabelFor(m => m.ExpenseSheet.Currencies.CurrencyId, "Currency") %></div>
            <div class="editor-field">
                <% if (Model.ExpenseSheet.Currencies.ChangeCurrency) { %><%: Html.DropDownListFor(m => m.ExpenseSheet.Currencies.CurrencyId, Model.ExpenseSheet.Currencies.CurrencySelectList) %>
                <% } else { %><%: Html.HiddenFor(m => m.ExpenseSheet.Currencies.CurrencyId) %><%: Model.ExpenseSheet.Currencies.SelectedCurrencyName %><% } %>
                <%: Html.ValidationMessageFor(m => m.ExpenseSheet.Currencies) %>
            </div>
        </fieldset>
        <p><input type="submit" value="Save" /></p>
    <% } %>
    <p><%: Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
