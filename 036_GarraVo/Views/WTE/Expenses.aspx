<%@ Page Title="" Language="C#" MasterPageFile="~/Views/Shared/Site.Master" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ID="Title" ContentPlaceHolderID="TitleContent" runat="server">Expenses</asp:Content>
<asp:Content ID="Main" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Expenses</h2>
    <% if (!string.IsNullOrEmpty(ViewData["MOTD"] as string)) { %><p class="motd"><%: ViewData["MOTD"] %></p><% } %>
    <p><%: Html.ActionLink("Add an expense claim", "Add", "Expenses") %></p>

    <form id="expensesform" method="post" action="<%: Url.Action("InvokeSubmit", "Expenses") %>">
        <table id="expensegrid" class="grid">
            <thead><tr><th></th><th>Claim</th><th>Date</th><th>Reference</th><th>Items</th><th>Gross (<%: ViewData["CurrencySymbol"] %>)</th><th>Status</th><th></th></tr></thead>
            <tbody></tbody>
        </table>
        <p>
            <button type="submit" formaction="<%: Url.Action("InvokeSubmit", "Expenses") %>">Submit</button>
            <button type="submit" formaction="<%: Url.Action("InvokeDelete", "Expenses") %>">Delete</button>
            <button type="submit" formaction="<%: Url.Action("Print", "Expenses") %>" formtarget="_blank">Print</button>
        </p>
    </form>

    <h3>Items <span id="claimnumber"></span></h3>
    <table id="itemgrid" class="grid">
        <thead><tr><th>Date</th><th>Category</th><th>Project item</th><th>Gross (<%: ViewData["CurrencySymbol"] %>)</th><th>Status</th><th></th></tr></thead>
        <tbody></tbody>
    </table>

    <script type="text/javascript">
    (function () {
        var urls = {
            grid: '<%: Url.Action("GridData", "WTE") %>', detail: '<%: Url.Action("Detail", "Expenses") %>', edit: '<%: Url.Action("EditItem", "Expenses") %>',
            header: '<%: Url.Action("EditHeader", "Expenses") %>', item: '<%: Url.Action("AddItem", "Expenses") %>'
        };
        function esc(s) { return s == null ? '' : String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;').replace(/"/g, '&quot;'); }
        function loadItems(claimId, number) {
            var items = new XMLHttpRequest();
            items.open('GET', urls.grid + '?qid=ExpenseItems&page=1&rows=100&sidx=DateIncurred&sord=desc&filterField=ClaimSheetId&filterID=' + claimId);
            items.onload = function () {
                if (items.status != 200) return;
                var html = '';
                JSON.parse(items.responseText).rows.forEach(function (r) {
                    var c = r.cell;
                    html += '<tr><td><a href="' + urls.detail + '/' + esc(c[0]) + '">' + esc(c[2]) + '</a></td><td>' + esc(c[3]) + '</td><td>' + esc(c[4]) + '</td>' +
                        '<td>' + esc(c[5]) + '</td><td>' + esc(c[6]) + '</td><td><a href="' + urls.edit + '/' + esc(c[0]) + '">Edit</a></td></tr>';
                });
                document.getElementById('claimnumber').textContent = '(' + number + ')';
                document.querySelector('#itemgrid tbody').innerHTML = html;
            };
            items.send();
        }
        var xhr = new XMLHttpRequest();
        xhr.open('GET', urls.grid + '?qid=Expenses&page=1&rows=100&sidx=ClaimDate&sord=desc');
        xhr.onload = function () {
            if (xhr.status != 200) return;
            var html = '';
            JSON.parse(xhr.responseText).rows.forEach(function (r) {
                var c = r.cell;
                html += '<tr><td><input type="checkbox" name="id" value="' + esc(c[0]) + '" /></td>' +
                    '<td><a href="#" data-id="' + esc(c[0]) + '" data-name="' + esc(c[1]) + '">' + esc(c[1]) + '</a></td><td>' + esc(c[2]) + '</td><td>' + esc(c[3]) + '</td>' +
                    '<td>' + esc(c[4]) + '</td><td>' + esc(c[5]) + '</td><td>' + esc(c[6]) + '</td>' +
                    '<td><a href="' + urls.header + '/' + esc(c[0]) + '">Edit</a> <a href="' + urls.item + '/' + esc(c[0]) + '">Add item</a></td></tr>';
            });
            var body = document.querySelector('#expensegrid tbody');
            body.innerHTML = html;
            Array.prototype.forEach.call(body.querySelectorAll('a[data-id]'), function (a) {
                a.onclick = function () { loadItems(a.getAttribute('data-id'), a.getAttribute('data-name')); return false; };
            });
        };
        xhr.send();
    })();
    </script>
</asp:Content>
