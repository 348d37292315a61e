<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<CalraVo.Mvc.Timesheets.ViewModels.DailyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<%-- The fields of a daily timesheet (Add and Edit). --%>
<%: Html.ValidationSummary() %>
<input type="hidden" name="Timesheet.TimeRecordId" value="<%: Model.Timesheet.TimeRecordId %>" />
<input type="hidden" name="Timesheet.OpLock" value="<%: Model.Timesheet.OpLock == null ? string.Empty : Convert.ToBase64String(Model.Timesheet.OpLock) %>" />
<% Html.RenderPartial("CommonTimesheetFields", Model.Common); %>
<div>
    <label for="Timesheet_StartDate">Date</label>
    <%: Html.TextBox("Timesheet.StartDate", Model.Timesheet.StartDate) %>
    <%: Html.ValidationMessage("Timesheet.StartDate") %>
</div>
<div>
    <label for="Timesheet_Hours">Hours</label>
    <%: Html.TextBox("Timesheet.Hours", Model.Timesheet.Hours.ToString(), new { size = 6 }) %>
    <span class="hint">(<%: Model.Timesheet.Hours.FormatHint %>)</span>
    <%: Html.ValidationMessage("Timesheet.Hours.Hours") %>
</div>
<% if (!string.IsNullOrEmpty(Model.Timesheet.RejectReason)) { %><div>Rejected: <%: Model.Timesheet.RejectReason %></div><% } %>
<p>
    <% if (Model.Common.ShowSaveButton) { %><input type="submit" name="timesheetaction" value="Save" /><% } %>
    <% if (Model.Common.ShowSubmitButton) { %><input type="submit" name="timesheetaction" value="Submit" /><% } %>
    <%: Html.CancelActionLink() %>
</p>
