<%@ Control Language="C#" Inherits="System.Web.Mvc.ViewUserControl<CalraVo.Mvc.Timesheets.ViewModels.CommonTimesheetViewModel>" %>
<%@ Assembly Name="CalraVo.Mvc.Timesheets" %>
<%@ Assembly Name="CalraVo.Mvc.Common.ViewModels" %>
<%-- The fields all time records of a form share: project item, rates and narrative (names under "Common."). --%>
<div>
    <label for="Common_ProjectItemId">Project item</label>
    <%: Html.TextBox("Common.ProjectItemId", Model.ProjectItemId, new { size = 6 }) %>
    <span id="projectitem"><%= Model.ProjectItem == null ? string.Empty : Model.ProjectItem.SelectedItem %></span>
    <%: Html.ValidationMessage("ProjectItemId") %>
    <input type="text" id="projectsearch" placeholder="Search project items" />
    <button type="button" id="projectsearchbutton">Find</button>
    <div id="projectresults"></div>
</div>
<% foreach (var rate in new[] { new { Name = "ChargeRates", Label = "Charge rate", Rates = Model.ChargeRates },
                                new { Name = "CostRates", Label = "Cost rate", Rates = Model.CostRates },
                                new { Name = "PayRates", Label = "Pay rate", Rates = Model.PayRates } }) {
       if (rate.Rates.ShowRates) { %>
<div>
    <label for="Common_<%: rate.Name %>_RateId"><%: rate.Label %></label>
    <% if (rate.Rates.ChangeRate) { %>
        <%: Html.DropDownList("Common." + rate.Name + ".RateId", rate.Rates.RateSelectList) %>
    <% } else { %>
        <%: Html.Hidden("Common." + rate.Name + ".RateId", rate.Rates.RateId) %>
        <%: rate.Rates.Rates.Where(r => r.RateId == rate.Rates.RateId).Select(r => r.CodePlusDescription).FirstOrDefault() %>
    <% } %>
</div>
<%     }
   } %>
<div>
    <label for="Common_Narrative">Narrative</label>
    <%: Html.TextArea("Common.Narrative", Model.Narrative) %>
</div>
<script type="text/javascript">
(function () {
    var url = '<%: Url.Action("SearchProjectItemsWithTimesheetMRU", "Search") %>';
    document.getElementById('projectsearchbutton').onclick = function () {
        var xhr = new XMLHttpRequest();
        xhr.open('POST', url);
        xhr.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
        xhr.onload = function () {
            if (xhr.status != 200) return;
            var list = document.getElementById('projectresults');
            list.innerHTML = '';
            JSON.parse(xhr.responseText).forEach(function (item) {
                var div = document.createElement('div');
                div.innerHTML = item.SearchedItem;
                div.style.cursor = 'pointer';
                div.onclick = function () {
                    document.getElementById('Common_ProjectItemId').value = item.UniqueIdentity;
                    document.getElementById('projectitem').innerHTML = item.SelectedItem;
                    list.innerHTML = '';
                };
                list.appendChild(div);
            });
        };
        xhr.send('searchString=' + encodeURIComponent(document.getElementById('projectsearch').value));
    };
})();
</script>
