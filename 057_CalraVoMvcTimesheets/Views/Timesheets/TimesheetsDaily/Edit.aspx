<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.DailyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Edit timesheet</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Edit timesheet</h2>
    <% using (Html.BeginForm("Edit", "TimesheetsDaily")) { %>
        <%= Html.AntiForgeryToken() %>
        <% Html.RenderPartial("DailyTimesheetFields", Model); %>
    <% } %>
    <% Html.RenderAction("TimesheetsInjectedContent", new { layoutPart = "DailyTimesheetEdit", parentValue = Model.Timesheet.TimeRecordId }); %>
</asp:Content>
