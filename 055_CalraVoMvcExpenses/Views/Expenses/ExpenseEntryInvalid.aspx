<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Expense entry not available</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Expense entry not available</h2>
    <p>You cannot enter expense claims: expense entry is not enabled for you in this company, or your payment method is not valid.</p>
    <p><%: Html.ActionLink("Back to features", "Index", "Navigation") %></p>
</asp:Content>
