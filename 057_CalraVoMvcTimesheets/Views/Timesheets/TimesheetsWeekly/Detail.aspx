<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.WeeklyTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Week</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Week beginning <%: Model.WeekCommencing %></h2>
    <table class="detail">
        <% Html.RenderPartial("CommonTimesheetDetail", Model.Common); %>
    </table>
    <table class="grid week">
        <thead><tr><% foreach (var t in Model.Timesheets) { %><th><%: t.DayName %></th><% } %></tr></thead>
        <tbody>
            <tr><% foreach (var t in Model.Timesheets) { %><td><%: t.Hours %></td><% } %></tr>
            <tr><% foreach (var t in Model.Timesheets) { %><td><%: t.TimeRecordId == null ? string.Empty : t.Status.ToString() %></td><% } %></tr>
        </tbody>
    </table>
    <% var ids = Model.Timesheets.Where(t => t.TimeRecordId != null).Select(t => "id=" + t.TimeRecordId).ToArray(); %>
    <p>
        <% if (ids.Length > 0 && Model.Timesheets.Any(t => t.TimeRecordId != null && !t.IsPosted)) { %><a href="<%: Url.Action("Edit") %>?<%: string.Join("&", ids) %>">Edit</a> |<% } %>
        <% if (ids.Length > 0) { %><a href="<%: Url.Action("Print", "TimesheetsDaily") %>?<%: string.Join("&", ids) %>">Print</a> |<% } %>
        <%: Html.ReturnToSummaryLink("timesheets") %>
    </p>
    <% Html.RenderAction("TimesheetsInjectedContent", new { layoutPart = "WeeklyTimesheetDetail", parentValue = Model.WeekCommencing }); %>
</asp:Content>
