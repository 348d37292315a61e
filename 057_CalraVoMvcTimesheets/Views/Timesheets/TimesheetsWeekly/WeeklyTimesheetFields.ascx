<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<CalraVo.Mvc.Timesheets.ViewModels.WeeklyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<%-- The fields of a week of time against one project item (Add and Edit). --%>
<%: Html.ValidationSummary() %>
<div>Week beginning <%: Model.WeekCommencing %><input type="hidden" name="WeekCommencing" value="<%: Model.WeekCommencing %>" /></div>
<% Html.RenderPartial("CommonTimesheetFields", Model.Common); %>
<table class="grid week">
    <thead><tr><% foreach (var t in Model.Timesheets) { %><th><%: t.DayName %></th><% } %></tr></thead>
    <tbody><tr>
    <% for (int i = 0; i < Model.Timesheets.Count; i++) { var t = Model.Timesheets[i]; string p = "Timesheets[" + i + "]."; %>
        <td>
            <input type="hidden" name="<%: p %>StartDate" value="<%: t.StartDate %>" />
            <input type="hidden" name="<%: p %>TimeRecordId" value="<%: t.TimeRecordId %>" />
            <input type="hidden" name="<%: p %>OpLock" value="<%: t.OpLock == null ? string.Empty : Convert.ToBase64String(t.OpLock) %>" />
            <input type="hidden" name="<%: p %>Status" value="<%: t.Status %>" />
            <input type="hidden" name="<%: p %>IsPosted" value="<%: t.IsPosted %>" />
            <% if (t.IsPosted) { %>
                <%: t.Hours %><input type="hidden" name="<%: p %>Hours" value="<%: t.Hours %>" />
            <% } else { %>
                <%: Html.TextBox(p + "Hours", t.Hours.ToString(), new { size = 5 }) %>
            <% } %>
            <%: Html.ValidationMessage(p + "Hours.Hours") %>
        </td>
    <% } %>
    </tr></tbody>
</table>
<p>
    <% if (Model.Common.ShowSaveButton) { %><input type="submit" name="timesheetaction" value="Save" /><% } %>
    <% if (Model.Common.ShowSubmitButton) { %><input type="submit" name="timesheetaction" value="Submit" /><% } %>
    <%: Html.CancelActionLink() %>
</p>
