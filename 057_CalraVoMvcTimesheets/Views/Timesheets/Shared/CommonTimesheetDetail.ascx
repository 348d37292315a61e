<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<CalraVo.Mvc.Timesheets.ViewModels.CommonTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%-- The shared fields of time records, read only. --%>
<tr><th>Project item</th><td><%= Model.ProjectItem == null ? string.Empty : Model.ProjectItem.SelectedItem %></td></tr>
<% foreach (var rate in new[] { new { Label = "Charge rate", Rates = Model.ChargeRates }, new { Label = "Cost rate", Rates = Model.CostRates },
                                new { Label = "Pay rate", Rates = Model.PayRates } }) {
       if (rate.Rates.ShowRates) { %>
<tr><th><%: rate.Label %></th><td><%: rate.Rates.Rates.Where(r => r.RateId == rate.Rates.RateId).Select(r => r.CodePlusDescription).FirstOrDefault() %></td></tr>
<%     }
   } %>
<tr><th>Narrative</th><td><%: Model.Narrative %></td></tr>
