<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Not a resource</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Not a resource</h2>
    <p>Your user is not associated with a resource in this company, so you cannot enter timesheets or expenses. Please contact your administrator.</p>
    <p><%: Html.ActionLink("Back to features", "Index", "Navigation") %></p>
</asp:Content>
