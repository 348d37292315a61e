<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.WeeklyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Add week</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Add week</h2>
    <% using (Html.BeginForm("Add", "TimesheetsWeekly")) { %>
        <%= Html.AntiForgeryToken() %>
        <% Html.RenderPartial("WeeklyTimesheetFields", Model); %>
    <% } %>
    <% Html.RenderAction("TimesheetsInjectedContent", new { layoutPart = "WeeklyTimesheetAdd", parentValue = Model.WeekCommencing }); %>
</asp:Content>
