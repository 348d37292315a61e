<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.SubmitTimesheetsViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Submit timesheets</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Submit timesheets</h2>
    <% if (Model.Timesheets.Count == 0) { %>
        <p>None of the selected timesheets can be submitted.</p>
    <% } else { %>
    <% using (Html.BeginForm("Submit", "TimesheetsDaily")) { %>
        <%= Html.AntiForgeryToken() %>
        <p>Submit these timesheets for authorisation?</p>
        <% Html.RenderPartial("TimesheetConfirmList", Model.Timesheets); %>
        <p><input type="submit" value="Submit" /> <%: Html.CancelActionLink() %></p>
    <% } %>
    <% } %>
</asp:Content>
