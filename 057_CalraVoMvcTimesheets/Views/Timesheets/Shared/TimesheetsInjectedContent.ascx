<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%-- The content that plug-ins inject into a part of the timesheet layout: one child action per verb. --%>
<% var injections = ViewData["injections"] as IEnumerable<Sage.Client.Core.Web.Contracts.IActionVerb>;
   if (injections != null) {
       foreach (var verb in injections) { %>
    <div class="injected-content"><% Html.RenderAction(verb.Action, verb.Controller, new { parentValue = ViewData["parentValue"] }); %></div>
<%     }
   } %>
