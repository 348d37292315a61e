<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.WeeklyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Edit week</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit week</h2>
    <% using (Html.BeginForm("Edit", "TimesheetsWeekly")) { %>
        <%= Html.AntiForgeryToken() %>
        <% Html.RenderPartial("WeeklyTimesheetFields", Model); %>
    <% } %>
    <% Html.RenderAction("TimesheetsInjectedContent", new { layoutPart = "WeeklyTimesheetEdit", parentValue = Model.WeekCommencing }); %>
</asp:Content>
