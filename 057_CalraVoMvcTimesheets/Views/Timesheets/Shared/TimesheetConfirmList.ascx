<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<List<CalraVo.Mvc.Timesheets.ViewModels.TimesheetActionConfirmViewModel>>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%-- The time records an action is about to apply to; each posts back its id, concurrency token and what the results page shows. --%>
<table class="grid">
    <thead><tr><th>Date</th><th>Project item</th><th>Hours</th><th>Status</th></tr></thead>
    <tbody>
    <% for (int i = 0; i < Model.Count; i++) { var t = Model[i]; string p = "Timesheets[" + i + "]."; %>
        <tr>
            <td><%: t.Date %>
                <input type="hidden" name="<%: p %>TimeRecordId" value="<%: t.TimeRecordId %>" />
                <input type="hidden" name="<%: p %>OpLock" value="<%: t.OpLock == null ? string.Empty : Convert.ToBase64String(t.OpLock) %>" />
                <input type="hidden" name="<%: p %>Date" value="<%: t.Date %>" />
                <input type="hidden" name="<%: p %>Status" value="<%: t.Status %>" />
                <input type="hidden" name="<%: p %>Hours" value="<%: t.Hours %>" />
                <input type="hidden" name="<%: p %>Hours.WorkUnit" value="<%: t.Hours.WorkUnit %>" />
                <% if (t.ProjectItem != null) { %>
                <input type="hidden" name="<%: p %>ProjectItem.UniqueIdentity" value="<%: t.ProjectItem.UniqueIdentity %>" />
                <input type="hidden" name="<%: p %>ProjectItem.SelectedItem" value="<%: t.ProjectItem.SelectedItem %>" />
                <% } %>
            </td>
            <td><%= t.ProjectItem == null ? string.Empty : t.ProjectItem.SelectedItem %></td>
            <td><%: t.Hours %></td>
            <td><%: t.Status %></td>
        </tr>
    <% } %>
    </tbody>
</table>
