<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<List<CalraVo.Mvc.Timesheets.ViewModels.FailedViewModel>>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<table class="grid failed">
    <thead><tr><th>Date</th><th>Project item</th><th>Hours</th><th>Errors</th></tr></thead>
    <tbody>
    <% foreach (var t in Model) { %>
        <tr><td><%: t.Date %></td><td><%= t.ProjectItem == null ? string.Empty : t.ProjectItem.SelectedItem %></td><td><%: t.Hours %></td>
            <td class="error"><% if (t.Errors != null) { foreach (string key in t.Errors) { foreach (var message in t.Errors.GetValues(key)) { %><div><%: message %></div><% } } } %></td></tr>
    <% } %>
    </tbody>
</table>
