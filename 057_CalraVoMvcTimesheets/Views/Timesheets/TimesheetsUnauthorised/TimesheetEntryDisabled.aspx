<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Timesheet entry disabled</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Timesheet entry disabled</h2>
    <p>Timesheet entry is not enabled for you in this company. Please contact your administrator.</p>
    <p><%: Html.ActionLink("Back to features", "Index", "Navigation") %></p>
</asp:Content>
