<%@ Page Language="C#" MasterPageFile="~/bin/Extensions/Views/Expenses/Expenses.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Expenses.ViewModels.PrintResultViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Expenses" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Print expense claims</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Print expense claims</h2>
    <p class="error">The expense claim report could not be produced<%: Model != null && !string.IsNullOrEmpty(Model.Result) ? ": " + Model.Result : "." %></p>
    <p><%: Html.ActionLink("Back to expense claims", "Index", "Expenses") %></p>
</asp:Content>
