<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl" %>
<%@ Import Namespace="Sage.Client.Core.Web.Contracts" %>
<%-- The actions other parts inject into an expenses page; each gets the id of the form it is part of. --%>
<% var injections = ViewData["injections"] as IEnumerable<IActionVerb>; %>
<% if (injections != null && injections.Any()) { %>
<ul class="injectedContent">
    <% foreach (var verb in injections) { %>
    <li><%: Html.ActionLink(verb.Name, verb.Action, verb.Controller, new { id = ViewData["parentValue"] }, null) %></li>
    <% } %>
</ul>
<% } %>
