<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Authorise timesheets</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Authorise timesheets</h2>

    <h3>Summary</h3>
    <table id="summarygrid" class="grid">
        <thead><tr><th></th><th>Resource</th><th>Authoriser</th><th>To authorise</th><th>Not posted</th><th>Rejected</th><th>Last 12 months</th></tr></thead>
        <tbody></tbody>
    </table>

    <h3>Awaiting authorisation <span id="resourcename"></span></h3>
    <form id="authoriseform" method="post" action="<%: Url.Action("InvokeAuthorise", "TimesheetsAuthorise") %>">
        <table id="authorisegrid" class="grid">
            <thead><tr><th></th><th>Date</th><th>Resource</th><th>Project item</th><th>Hours</th><th>Status</th></tr></thead>
            <tbody></tbody>
        </table>
        <p>
            <button type="submit" formaction="<%: Url.Action("InvokeAuthorise", "TimesheetsAuthorise") %>">Authorise</button>
            <button type="submit" formaction="<%: Url.Action("InvokeReject", "TimesheetsAuthorise") %>">Reject</button>
        </p>
    </form>

    <script type="text/javascript">
    (function () {
        var hoursMins = <%= ((bool)ViewData["IsHoursMins"]) ? "true" : "false" %>;
        var gridUrl = '<%: Url.Action("AuthorisersViewGridData", "WTE") %>';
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
        function loadRecords(resourceId, name) {
            var url = gridUrl + '?qid=AuthoriseTimesheets&page=1&rows=100&sidx=Date&sord=asc&isSummaryView=false&statusField=StatusId&statusID=<%= (int)MideRio.Contracts.TimesheetsAndExpenses.TimeRecordStatusEnum.Entered %>';
            if (resourceId) url += '&entityField=ResourceId&entityID=' + resourceId;
            document.getElementById('resourcename').textContent = name ? '(' + name + ')' : '';
            load(url, function (data) {
                var html = '';
                data.rows.forEach(function (r) {
                    var c = r.cell;
                    html += '<tr><td><input type="checkbox" name="id" value="' + esc(c[0]) + '" /></td><td>' + esc(c[1]) + '</td><td>' + esc(c[2]) + '</td>' +
                        '<td>' + esc(c[3]) + '</td><td>' + esc(hours(c[4])) + '</td><td>' + esc(c[5]) + '</td></tr>';
                });
                document.querySelector('#authorisegrid tbody').innerHTML = html;
            });
        }
        load(gridUrl + '?qid=AuthoriseTimesheetsSummary&page=1&rows=100&sidx=ResourceName&sord=asc&isSummaryView=true', function (data) {
            var html = '';
            data.rows.forEach(function (r) {
                var c = r.cell;
                var name = c[0] ? '<a href="#" data-id="' + esc(c[0]) + '" data-name="' + esc(c[1]) + '">' + esc(c[1]) + '</a>' : esc(c[1]);
                html += '<tr><td></td><td>' + name + '</td><td>' + esc(c[2]) + '</td><td>' + esc(hours(c[3])) + '</td><td>' + esc(hours(c[4])) + '</td>' +
                    '<td>' + esc(hours(c[5])) + '</td><td>' + esc(hours(c[6])) + '</td></tr>';
            });
            var body = document.querySelector('#summarygrid tbody');
            body.innerHTML = html;
            Array.prototype.forEach.call(body.querySelectorAll('a[data-id]'), function (a) {
                a.onclick = function () { loadRecords(a.getAttribute('data-id'), a.getAttribute('data-name')); return false; };
            });
        });
        loadRecords(null, null);
    })();
    </script>
</asp:Content>
