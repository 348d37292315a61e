<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.AuthoriseTimesheetsViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Authorise timesheets</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Authorise timesheets</h2>
    <%: Html.ValidationSummary() %>
    <% if (Model.Timesheets.Count == 0) { %>
        <p>None of the selected timesheets can be authorised.</p>
    <% } else { %>
    <% using (Html.BeginForm("Authorise", "TimesheetsAuthorise")) { %>
        <%= Html.AntiForgeryToken() %>
        <% Html.RenderPartial("TimesheetConfirmList", Model.Timesheets); %>
        <p><input type="submit" value="Authorise" /> <%: Html.CancelActionLink() %></p>
    <% } %>
    <% } %>
</asp:Content>
