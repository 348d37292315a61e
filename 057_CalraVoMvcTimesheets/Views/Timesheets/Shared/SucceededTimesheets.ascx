<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<List<CalraVo.Mvc.Timesheets.ViewModels.SucceededViewModel>>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<% if (Model.Count > 0) { %>
<table class="grid succeeded">
    <thead><tr><th>Date</th><th>Project item</th><th>Hours</th></tr></thead>
    <tbody>
    <% foreach (var t in Model) { %>
        <tr><td><%: t.Date %></td><td><%= t.ProjectItem == null ? string.Empty : t.ProjectItem.SelectedItem %></td><td><%: t.Hours %></td></tr>
    <% } %>
    </tbody>
</table>
<% } %>
