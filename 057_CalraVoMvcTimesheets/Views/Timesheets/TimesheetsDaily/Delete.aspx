<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.DeleteTimesheetsViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Delete timesheets</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Delete timesheets</h2>
    <% if (Model.Timesheets.Count == 0) { %>
        <p>None of the selected timesheets can be deleted.</p>
    <% } else { %>
    <% using (Html.BeginForm("Delete", "TimesheetsDaily")) { %>
        <%= Html.AntiForgeryToken() %>
        <p>Delete these timesheets?</p>
        <% Html.RenderPartial("TimesheetConfirmList", Model.Timesheets); %>
        <p><input type="submit" value="Delete" /> <%: Html.CancelActionLink() %></p>
    <% } %>
    <% } %>
</asp:Content>
