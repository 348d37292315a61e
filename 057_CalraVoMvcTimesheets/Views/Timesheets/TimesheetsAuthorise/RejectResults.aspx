<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.RejectResultsTimesheetsViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Reject results</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Reject results</h2>
    <% if (Model.SucceededTimesheets.Count > 0) { %>
        <p><%: Model.FormatSuccessMessage() %></p>
        <% Html.RenderPartial("SucceededTimesheets", Model.SucceededTimesheets); %>
    <% } %>
    <p class="error">These timesheets could not be rejected:</p>
    <% Html.RenderPartial("FailedTimesheets", Model.FailedTimesheets); %>
    <p><%: Html.ReturnToSummaryLink("timesheets to authorise") %></p>
</asp:Content>
