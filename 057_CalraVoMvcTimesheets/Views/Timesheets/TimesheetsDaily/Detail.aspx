<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.DailyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Timesheet</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Timesheet</h2>
    <%: Html.ValidationSummary() %>
    <table class="detail">
        <% Html.RenderPartial("CommonTimesheetDetail", Model.Common); %>
        <tr><th>Date</th><td><%: Model.Timesheet.StartDate %></td></tr>
        <tr><th>Hours</th><td><%: Model.Timesheet.Hours %></td></tr>
        <tr><th>Status</th><td><%: Model.Timesheet.Status %><%: Model.Timesheet.IsPosted ? " (posted)" : string.Empty %></td></tr>
        <% if (!string.IsNullOrEmpty(Model.Timesheet.RejectReason)) { %><tr><th>Reject reason</th><td><%: Model.Timesheet.RejectReason %></td></tr><% } %>
    </table>
    <p>
        <% if (Model.Common.ShowSaveButton && Model.Timesheet.TimeRecordId != null) { %><%: Html.ActionLink("Edit", "Edit", new { id = Model.Timesheet.TimeRecordId }) %> |<% } %>
        <% if (Model.Timesheet.TimeRecordId != null) { %><%: Html.ActionLink("Print", "Print", new { id = Model.Timesheet.TimeRecordId }) %> |<% } %>
        <%: Html.ReturnToSummaryLink("timesheets") %>
    </p>
    <% Html.RenderAction("TimesheetsInjectedContent", new { layoutPart = "DailyTimesheetDetail", parentValue = Model.Timesheet.TimeRecordId }); %>
</asp:Content>
