<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage<CalraVo.Mvc.Timesheets.ViewModels.RejectTimesheetsViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.ViewModels" %>
<%@ Import Namespace="CalraVo.Mvc.Timesheets.Helpers" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Reject timesheets</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Reject timesheets</h2>
    <%: Html.ValidationSummary() %>
    <% if (Model.Timesheets.Count == 0) { %>
        <p>None of the selected timesheets can be rejected.</p>
    <% } else { %>
    <% using (Html.BeginForm("Reject", "TimesheetsAuthorise")) { %>
        <%= Html.AntiForgeryToken() %>
        <% Html.RenderPartial("TimesheetConfirmList", Model.Timesheets); %>
        <div>
            <label for="Reason">Reason for rejection</label>
            <%: Html.TextArea("Reason", Model.Reason) %>
            <%: Html.ValidationMessage("Reason") %>
        </div>
        <p><input type="submit" value="Reject" /> <%: Html.CancelActionLink() %></p>
    <% } %>
    <% } %>
</asp:Content>
