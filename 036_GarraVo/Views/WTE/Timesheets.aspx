<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Timesheets</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Timesheets</h2>
    <% if (!string.IsNullOrEmpty(ViewData["MOTD"] as string)) { %><p class="motd"><%: ViewData["MOTD"] %></p><% } %>
    <p>
        <%: Html.ActionLink("Add a timesheet", "Add", "TimesheetsDaily") %> |
        <a id="addweek" href="<%: Url.Action("InvokeAdd", "TimesheetsWeekly") %>">Add a week</a>
    </p>

    <h3>Week</h3>
    <p><a id="prevweek" href="#">&laquo; Previous week</a> | <span id="weeklabel"></span> | <a id="nextweek" href="#">Next week &raquo;</a></p>
    <table id="weekgrid" class="grid">
        <thead><tr><th></th><th>Project</th><th>Project item</th>
            <% if ((bool)ViewData["TimesheetChargeRatesEnabled"]) { %><th>Charge</th><% } %>
            <% if ((bool)ViewData["TimesheetCostRatesEnabled"]) { %><th>Cost</th><% } %>
            <% if ((bool)ViewData["TimesheetPayRatesEnabled"]) { %><th>Pay</th><% } %>
            <th>Day 1</th><th>Day 2</th><th>Day 3</th><th>Day 4</th><th>Day 5</th><th>Day 6</th><th>Day 7</th><th>Total</th></tr></thead>
        <tbody></tbody>
    </table>

    <h3>All timesheets</h3>
    <form id="timesheetsform" method="post" action="<%: Url.Action("InvokeSubmit", "TimesheetsDaily") %>">
        <table id="timesheetgrid" class="grid">
            <thead><tr><th></th><th>Date</th><th>Project item</th><th>Description</th><th>Hours</th><th>Status</th><th>Narrative</th><th></th></tr></thead>
            <tbody></tbody>
        </table>
        <p>
            <button type="submit" formaction="<%: Url.Action("InvokeSubmit", "TimesheetsDaily") %>">Submit</button>
            <button type="submit" formaction="<%: Url.Action("InvokeDelete", "TimesheetsDaily") %>">Delete</button>
            <button type="submit" formaction="<%: Url.Action("Print", "TimesheetsDaily") %>" formtarget="_blank">Print</button>
        </p>
    </form>

    <script type="text/javascript">
    (function () {
        var hoursMins = <%= ((bool)ViewData["IsHoursMins"]) ? "true" : "false" %>;
        var rates = [<%= ((bool)ViewData["TimesheetChargeRatesEnabled"]) ? "5," : "" %><%= ((bool)ViewData["TimesheetCostRatesEnabled"]) ? "7," : "" %><%= ((bool)ViewData["TimesheetPayRatesEnabled"]) ? "9," : "" %>];
        var urls = {
            grid: '<%: Url.Action("GridData", "WTE") %>', week: '<%: Url.Action("WeeklyGridData", "WTE") %>',
            detail: '<%: Url.Action("Detail", "TimesheetsDaily") %>', edit: '<%: Url.Action("Edit", "TimesheetsDaily") %>',
            weekAdd: '<%: Url.Action("InvokeAdd", "TimesheetsWeekly") %>', weekEdit: '<%: Url.Action("InvokeEdit", "TimesheetsWeekly") %>',
            weekDetail: '<%: Url.Action("InvokeDetail", "TimesheetsWeekly") %>'
        };
        var match = /[?&]weekOffset=(-?\d+)/.exec(location.search);
        var weekOffset = match ? parseInt(match[1], 10) : 0;

        function esc(s) { return s == null ? '' : String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;'); }
        function hours(s) {
            if (!hoursMins || s == null || s === '') return s || '';
            var d = parseFloat(s), h = Math.floor(d), m = Math.round((d - h) * 60);
            if (m == 60) { h++; m = 0; }
            return h + ':' + (m < 10 ? '0' : '') + m;
        }
        function load(url, done) {
            var xhr = new XMLHttpRequest();
            xhr.open('GET', url);
            xhr.onload = function () { if (xhr.status == 200) done(JSON.parse(xhr.responseText)); };
            xhr.send();
        }
        function ids(list) { return list.filter(function (id) { return id != '0'; }).map(function (id) { return 'id=' + id; }).join('&'); }

        load(urls.grid + '?qid=Timesheets&page=1&rows=100&sidx=Date&sord=desc', function (data) {
            var html = '';
            data.rows.forEach(function (r) {
                var c = r.cell;
                html += '<tr><td><input type="checkbox" name="id" value="' + esc(c[0]) + '" /></td>' +
                    '<td><a href="' + urls.detail + '/' + esc(c[0]) + '">' + esc(c[1]) + '</a></td><td>' + esc(c[2]) + '</td><td>' + esc(c[3]) + '</td>' +
                    '<td>' + esc(hours(c[4])) + '</td><td>' + esc(c[5]) + '</td><td>' + esc(c[6]) + '</td>' +
                    '<td><a href="' + urls.edit + '/' + esc(c[0]) + '">Edit</a></td></tr>';
            });
            document.querySelector('#timesheetgrid tbody').innerHTML = html;
        });

        load(urls.week + '?qid=WeeklyTimesheets&page=1&rows=100&weekOffset=' + weekOffset, function (data) {
            var html = '';
            data.rows.forEach(function (r) {
                var c = r.cell, link = '';
                var key = (c[0] || '').split(';');
                if (key.length == 2) {
                    var dayIds = key[0].split(',');
                    if (key[1] == 'Create') {
                        link = urls.weekAdd + '?weekOffset=' + weekOffset + '&projectItemCode=' + encodeURIComponent(c[4] || '') +
                            '&charge=' + encodeURIComponent(c[5] || '') + '&cost=' + encodeURIComponent(c[7] || '') + '&pay=' + encodeURIComponent(c[9] || '');
                    } else {
                        link = (key[1] == 'Detail' ? urls.weekDetail : urls.weekEdit) + '?' + ids(dayIds);
                    }
                    link = '<a href="' + esc(link) + '">' + esc(key[1]) + '</a>';
                } else {
                    link = esc(c[0]);
                }
                html += '<tr><td>' + link + '</td><td>' + esc(c[1]) + ' ' + esc(c[2]) + '</td><td>' + esc(c[3]) + '</td>';
                rates.forEach(function (i) { html += '<td>' + esc(c[i]) + '</td>'; });
                for (var d = 0; d < 7; d++) {
                    var day = (c[12 + 2 * d] || '').split(';');
                    html += '<td>' + esc(hours(day.length > 1 ? day[1] : day[0])) + '</td>';
                }
                html += '<td>' + esc(hours(c[25])) + '</td></tr>';
            });
            document.querySelector('#weekgrid tbody').innerHTML = html;
        });

        document.getElementById('weeklabel').textContent = weekOffset == 0 ? 'This week' : (weekOffset > 0 ? '+' : '') + weekOffset + ' weeks';
        document.getElementById('prevweek').href = '?weekOffset=' + (weekOffset - 1);
        document.getElementById('nextweek').href = '?weekOffset=' + (weekOffset + 1);
        document.getElementById('addweek').href = urls.weekAdd + '?weekOffset=' + weekOffset;
    })();
    </script>
</asp:Content>
