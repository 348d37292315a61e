<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Authorise expenses</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Authorise expenses</h2>

    <h3>Summary</h3>
    <table id="summarygrid" class="grid">
        <thead><tr><th></th><th>Resource</th><th>Authoriser</th><th>To authorise (<%: ViewData["CurrencySymbol"] %>)</th><th>Not posted</th><th>Rejected</th><th>Last 12 months</th></tr></thead>
        <tbody></tbody>
    </table>

    <h3>Awaiting authorisation <span id="resourcename"></span></h3>
    <form id="authoriseform" method="post" action="<%: Url.Action("InvokeAuthorise", "Expenses") %>">
        <table id="authorisegrid" class="grid">
            <thead><tr><th></th><th>Claim</th><th>Date</th><th>Resource</th><th>Gross (<%: ViewData["CurrencySymbol"] %>)</th><th>Status</th></tr></thead>
            <tbody></tbody>
        </table>
        <p>
            <button type="submit" formaction="<%: Url.Action("InvokeAuthorise", "Expenses") %>">Authorise</button>
            <button type="submit" formaction="<%: Url.Action("InvokeReject", "Expenses") %>">Reject</button>
        </p>
    </form>

    <h3>Items <span id="claimnumber"></span></h3>
    <table id="itemgrid" class="grid">
        <thead><tr><th>Date</th><th>Category</th><th>Project item</th><th>Gross (<%: ViewData["CurrencySymbol"] %>)</th><th>Status</th></tr></thead>
        <tbody></tbody>
    </table>

    <script type="text/javascript">
    (function () {
        var hoursMins = false;
        var gridUrl = '<%: Url.Action("ExpenseAuthorisersViewGridData", "WTE") %>', detailUrl = '<%: Url.Action("Detail", "Expenses") %>';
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
        function loadItems(claimId, number) {
            document.getElementById('claimnumber').textContent = '(' + number + ')';
            load(gridUrl + '?qid=AuthoriseExpenseItems&page=1&rows=100&sidx=DateIncurred&sord=desc&isSummaryView=false&entityField=ClaimSheetId&entityID=' + claimId, function (data) {
                var html = '';
                data.rows.forEach(function (r) {
                    var c = r.cell;
                    html += '<tr><td><a href="' + detailUrl + '/' + esc(c[0]) + '">' + esc(c[2]) + '</a></td><td>' + esc(c[3]) + '</td><td>' + esc(c[4]) + '</td>' +
                        '<td>' + esc(c[5]) + '</td><td>' + esc(c[6]) + '</td></tr>';
                });
                document.querySelector('#itemgrid tbody').innerHTML = html;
            });
        }
        function loadRecords(resourceId, name) {
            var url = gridUrl + '?qid=AuthoriseExpenses&page=1&rows=100&sidx=ClaimDate&sord=asc&isSummaryView=false&statusField=StatusId&statusID=<%= (int)MideRio.Contracts.TimesheetsAndExpenses.ExpenseSheetStatusEnum.Awaiting_Authorisation %>';
            if (resourceId) url += '&entityField=ResourceId&entityID=' + resourceId;
            document.getElementById('resourcename').textContent = name ? '(' + name + ')' : '';
            load(url, function (data) {
                var html = '';
                data.rows.forEach(function (r) {
                    var c = r.cell;
                    html += '<tr><td><input type="checkbox" name="id" value="' + esc(c[0]) + '" /></td>' +
                        '<td><a href="#" data-id="' + esc(c[0]) + '" data-name="' + esc(c[1]) + '">' + esc(c[1]) + '</a></td><td>' + esc(c[2]) + '</td>' +
                        '<td>' + esc(c[3]) + '</td><td>' + esc(hours(c[4])) + '</td><td>' + esc(c[5]) + '</td></tr>';
                });
                var body = document.querySelector('#authorisegrid tbody');
                body.innerHTML = html;
                Array.prototype.forEach.call(body.querySelectorAll('a[data-id]'), function (a) {
                    a.onclick = function () { loadItems(a.getAttribute('data-id'), a.getAttribute('data-name')); return false; };
                });
            });
        }
        load(gridUrl + '?qid=AuthoriseExpensesSummary&page=1&rows=100&sidx=ResourceName&sord=asc&isSummaryView=true', function (data) {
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
