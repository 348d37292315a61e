/*
 * Drives the expenses site end to end through a shared SiteFixture. Each test logs on as a
 * claimant or an authoriser with its own SiteClient, posts the site's forms and checks the
 * redirects and the rendered HTML. NewClaim is the common starting point: it posts the Add form
 * for a single meal and reads the claim number and claim sheet id back from the acknowledgement
 * page. Item ids come from the item grid, which lists a claim's items latest incurred first, so
 * index 0 is the meal whenever a rail fare dated the day before has been added. The site and its
 * data are shared by the whole collection, so each test creates the claims it works on.
 */
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Expenses.Tests
{
    /// <summary>The expense claim pages of the expenses plug-in (055), through the site and the back end.</summary>
    [Collection("Expenses site")]
    public class ExpenseClaimTests
    {
        /// <summary>
        /// One page of up to 100 item rows, sorted by DateIncurred descending; callers append a
        /// claim sheet id to filterID. In each row, column 0 is the item id, column 1 the claim
        /// sheet id and column 5 the gross amount.
        /// </summary>
        private const string ItemGrid = "/WTE/GridData?qid=ExpenseItems&page=1&rows=100&sidx=DateIncurred&sord=desc&filterField=ClaimSheetId&filterID=";

        /// <summary>
        /// xUnit supplies the same fixture instance to every test class in the "Expenses site"
        /// collection, so all of them work against one site.
        /// </summary>
        private readonly SiteFixture _site;

        public ExpenseClaimTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void AddClaimShowsTheAcknowledgement()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                // The arguments after the page alternate between field name and value. A
                // successful add answers with a redirect to the acknowledgement page rather than a
                // rendered page.
                var result = client.SubmitForm(client.Get("/Expenses/Add"),
                    "Reference", "Client visit", "ClaimDate", "2026-12-01", "DateIncurred", "2026-11-30", "ProjectItemId", "1",
                    "CategoryGroups.ClaimCategoryGroup", "2", "CategoryItems.ClaimCategoryItem", "21", "GrossAmount", "24.00");
                Assert.Equal("/Expenses/Acknowledgement", result.Location);

                var page = client.Get("/Expenses/Acknowledgement");
                // The claim number is generated by the site, so only its EXP-plus-digits form is
                // checked.
                Assert.Matches("Expense claim <b>EXP\\d+</b> of [^<]+ has been saved", page.Body);
                Assert.Contains("<td class=\"projectItem\">WEB/DES - Design</td>", page.Body);
                Assert.Contains("<td>Subsistence</td><td>Meals</td>", page.Body);
                Assert.Contains("24.00", page.Body);
            }
        }

        [Fact]
        public void AddItemAddsToTheClaim()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                // The claim starts at 24.00, so adding a 45.00 item makes the total 69.00,
                // rendered with the pound sign as an HTML entity.
                long claim = NewClaim(client, "24.00");
                var result = client.SubmitForm(client.Get("/Expenses/AddItem/" + claim),
                    "ExpenseRecord.DateIncurred", "2026-11-29", "ExpenseRecord.ProjectItemId", "4",
                    "ExpenseRecord.CategoryGroups.ClaimCategoryGroup", "1", "ExpenseRecord.CategoryItems.ClaimCategoryItem", "11",
                    "ExpenseRecord.Quantity", "100", "ExpenseRecord.GrossAmount", "45.00");
                Assert.Equal("/Expenses/Acknowledgement", result.Location);

                var page = client.Get("/Expenses/Acknowledgement");
                Assert.Contains("<span class=\"total\">&#163;69.00</span>", page.Body);
                Assert.Contains("<td class=\"projectItem\">INT/TRV - Travel</td>", page.Body);
            }
        }

        [Fact]
        public void EditItemSavesTheItem()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                // The new claim has one item, so index 0 is the meal.
                long record = ItemIds(client, NewClaim(client, "24.00"))[0];
                // Tax and net are posted empty, and the site derives them from the gross: 36.00 at
                // 20% tax-inclusive gives tax 6.00 (net 30.00), as the detail page asserts below.
                var result = client.SubmitForm(client.Get("/Expenses/EditItem/" + record),
                    "expenseitemaction", "Save", "ExpenseRecord.GrossAmount", "36.00", "ExpenseRecord.TaxAmount", "", "ExpenseRecord.NetAmount", "");
                Assert.Equal("/Expenses/Acknowledgement", result.Location);
                Assert.Contains("<span class=\"total\">&#163;36.00</span>", client.Get("/Expenses/Acknowledgement").Body);

                var detail = client.Get("/Expenses/Detail/" + record).Body;
                Assert.Contains("<td class=\"tax\">6.00</td>", detail);
            }
        }

        [Fact]
        public void EditItemDeletesTheItem()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                long claim = NewClaim(client, "24.00");
                AddRailFare(client, claim, "10.00");
                // The meal is incurred the day after the rail fare, so it is listed first and this
                // picks the meal; deleting it leaves the 10.00 rail fare as the total.
                long record = ItemIds(client, claim)[0];

                var result = client.SubmitForm(client.Get("/Expenses/EditItem/" + record), "expenseitemaction", "Delete");
                Assert.Equal("/Expenses/Acknowledgement", result.Location);
                var page = client.Get("/Expenses/Acknowledgement").Body;
                Assert.Contains("<span class=\"total\">&#163;10.00</span>", page);
                Assert.DoesNotContain("class=\"lines\"", page);
            }
        }

        [Fact]
        public void EditHeaderChangesTheClaim()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                long claim = NewClaim(client, "24.00");
                // Currency 2 is shown as Euro on the detail page, so the unchanged 24.00 total is
                // now rendered with the euro sign.
                var result = client.SubmitForm(client.Get("/Expenses/EditHeader/" + claim),
                    "ExpenseSheet.Reference", "Conference", "ExpenseSheet.ClaimDate", "2026-12-03", "ExpenseSheet.Currencies.CurrencyId", "2");
                Assert.Equal("/Expenses/Acknowledgement", result.Location);
                Assert.Contains("<span class=\"total\">€24.00</span>", client.Get("/Expenses/Acknowledgement").Body);

                // Header fields such as reference and currency are shown on each item's detail
                // page, so any item of the claim can be used to check them.
                var detail = client.Get("/Expenses/Detail/" + ItemIds(client, claim)[0]).Body;
                Assert.Contains("<tr><th>Reference</th><td>Conference</td></tr>", detail);
                Assert.Contains("<tr><th>Currency</th><td>Euro</td></tr>", detail);
            }
        }

        [Fact]
        public void DetailShowsTheItemWithItsProjectAndTaxSplit()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                // For 24.00 gross at 20% tax-inclusive, tax is 4.00 and net 20.00. The receipt
                // shows as attached because NewClaim posts ReceiptAttached.
                var page = client.Get("/Expenses/Detail/" + ItemIds(client, NewClaim(client, "24.00"))[0]);
                Assert.Equal(HttpStatusCode.OK, page.Status);
                Assert.Contains("<td class=\"projectItem\">WEB/DES - Design</td>", page.Body);
                Assert.Contains("<td class=\"projectItemPath\">WEB - Website rebuild</td>", page.Body);
                Assert.Contains("<td class=\"gross\">24.00</td>", page.Body);
                Assert.Contains("<td class=\"tax\">4.00</td>", page.Body);
                Assert.Contains("<td class=\"net\">20.00</td>", page.Body);
                Assert.Contains("<tr><th>Receipt</th><td>Attached</td></tr>", page.Body);
            }
        }

        [Fact]
        public void EachItemOpensFromItsClaimsItemList()
        {
            var numbers = new string[2];
            long[] claims;
            using (var client = LogOn("ALICE", "alice123"))
            {
                // Two claims with different gross amounts, so each detail page can be matched to
                // its own claim number and amount.
                claims = new[] { NewClaim(client, "20.40", out numbers[0]), NewClaim(client, "21.40", out numbers[1]) };
                AddRailFare(client, claims[0], "10.50");
                AddRailFare(client, claims[1], "11.50");
                // The second claim's second item, its rail fare, listed after the meal it is dated before.
                var rows = client.GridRows(ItemGrid + claims[1]);
                // Columns 1 to 5 of the row are the claim sheet id, incurred date, description, an
                // empty column and the gross amount.
                Assert.Equal(new[] { claims[1].ToString(), "2026-11-29", "Rail fare", null, "11.50" }, rows[1].Skip(1).Take(5));
                for (int i = 0; i < 2; i++)
                {
                    foreach (var item in client.GridRows(ItemGrid + claims[i]))
                    {
                        var detail = client.Get("/Expenses/Detail/" + item[0]).Body;
                        Assert.Contains("<td class=\"claimNumber\">" + numbers[i] + "</td>", detail);
                        Assert.Contains("<td class=\"gross\">" + item[5] + "</td>", detail);
                        // The edit form must be prefilled with the same gross amount the grid
                        // shows.
                        Assert.Contains("value=\"" + item[5] + "\"", client.Get("/Expenses/EditItem/" + item[0]).Body);
                    }
                    // Each claim is submitted only after its items are checked, so the authoriser
                    // below sees both claims.
                    client.SubmitForm(client.Get("/Expenses/Submit?id=" + claims[i]));
                }
            }
            using (var bob = LogOn("BOB", "bob12345"))
            {
                for (int i = 0; i < 2; i++)
                {
                    // The authoriser's grid filters by entityID instead of filterID and must list
                    // both items of each submitted claim.
                    var rows = bob.GridRows("/WTE/ExpenseAuthorisersViewGridData?qid=AuthoriseExpenseItems&page=1&rows=100&sidx=DateIncurred&sord=desc&isSummaryView=false&entityField=ClaimSheetId&entityID=" + claims[i]);
                    Assert.Equal(2, rows.Count);
                    foreach (var item in rows)
                    {
                        var detail = bob.Get("/Expenses/Detail/" + item[0]).Body;
                        Assert.Contains("<td class=\"claimNumber\">" + numbers[i] + "</td>", detail);
                        Assert.Contains("<td class=\"gross\">" + item[5] + "</td>", detail);
                    }
                }
            }
        }

        [Fact]
        public void SubmitSendsTheClaimForAuthorisation()
        {
            long claim;
            using (var client = LogOn("ALICE", "alice123"))
            {
                claim = NewClaim(client, "24.00");
                // Submit redirects to AcknowledgementResults, which with no failures redirects
                // again to /Expenses; the failing case below renders that page instead.
                var result = client.SubmitForm(client.Get("/Expenses/Submit?id=" + claim));
                Assert.Equal("/Expenses/AcknowledgementResults", result.Location);
                Assert.Equal("/Expenses", client.Get("/Expenses/AcknowledgementResults").Location);
                // Once a claim is submitted it is no longer offered for submission.
                Assert.Contains("There are no expense claims that can be submitted.", client.Get("/Expenses/Submit?id=" + claim).Body);
            }
            using (var bob = LogOn("BOB", "bob12345"))
            {
                // The authoriser sees the submitted claim with its status in the form the site
                // renders it.
                Assert.Contains("<td>Awaiting_Authorisation</td>", bob.Get("/Expenses/Authorise?id=" + claim).Body);
            }
        }

        [Fact]
        public void DeleteRemovesTheClaim()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                long claim = NewClaim(client, "24.00");
                var confirm = client.Get("/Expenses/Delete?id=" + claim);
                Assert.Contains("These expense claims will be deleted:", confirm.Body);
                var result = client.SubmitForm(confirm);
                Assert.Equal("/Expenses/AcknowledgementResults", result.Location);
                Assert.Equal("/Expenses", client.Get("/Expenses/AcknowledgementResults").Location);
                Assert.Contains("Expense claim " + claim + " does not exist.", client.Get("/Expenses/Delete?id=" + claim).Body);
            }
        }

        [Fact]
        public void AuthoriserAuthorisesTheClaim()
        {
            // The claim is created and submitted under the claimant's own logon, which is disposed
            // before the authoriser logs on.
            long claim = SubmittedClaim();
            using (var bob = LogOn("BOB", "bob12345"))
            {
                var confirm = bob.Get("/Expenses/Authorise?id=" + claim);
                Assert.Contains("<td>Awaiting_Authorisation</td>", confirm.Body);
                var result = bob.SubmitForm(confirm);
                Assert.Equal("/Expenses/AcknowledgementResults", result.Location);
                // After an authoriser's action the results page redirects to AuthoriseIndex, not
                // to /Expenses.
                Assert.Equal("/Expenses/AuthoriseIndex", bob.Get("/Expenses/AcknowledgementResults").Location);
                Assert.Contains("There are no expense claims that can be authorised.", bob.Get("/Expenses/Authorise?id=" + claim).Body);
            }
        }

        [Fact]
        public void AuthoriserRejectsTheClaimWithAReason()
        {
            long claim = SubmittedClaim();
            using (var bob = LogOn("BOB", "bob12345"))
            {
                var confirm = bob.Get("/Expenses/Reject?id=" + claim);
                // An empty reason is refused: the page is rendered again with status 200 and a
                // message instead of a redirect, and the next post is made from that returned
                // page.
                var again = bob.SubmitForm(confirm, "Reason", "");
                Assert.Equal(HttpStatusCode.OK, again.Status);
                Assert.Contains("Please enter a reason for rejection", again.Body);

                var result = bob.SubmitForm(again, "Reason", "No receipt for the meal");
                Assert.Equal("/Expenses/AcknowledgementResults", result.Location);
                Assert.Equal("/Expenses/AuthoriseIndex", bob.Get("/Expenses/AcknowledgementResults").Location);
            }
            using (var client = LogOn("ALICE", "alice123"))
            {
                // The rejection reason is visible to the claimant on the item's detail page.
                Assert.Contains("<td class=\"rejectReason\">No receipt for the meal</td>", client.Get("/Expenses/Detail/" + ItemIds(client, claim)[0]).Body);
            }
        }

        [Fact]
        public void AcknowledgementResultsListTheClaimsThatFail()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                long claim = NewClaim(client, "24.00");
                // This submit page is fetched before the header is edited, so posting it
                // afterwards submits a claim that has changed since the page was shown.
                var submit = client.Get("/Expenses/Submit?id=" + claim);
                // The claim changes after the submit page was shown.
                client.SubmitForm(client.Get("/Expenses/EditHeader/" + claim), "ExpenseSheet.Reference", "Changed");
                var result = client.SubmitForm(submit);
                Assert.Equal("/Expenses/AcknowledgementResults", result.Location);

                var page = client.Get("/Expenses/AcknowledgementResults");
                // With a failure, AcknowledgementResults is rendered with status 200 and lists the
                // reason, instead of redirecting as in the submit and delete tests.
                Assert.Equal(HttpStatusCode.OK, page.Status);
                Assert.Contains("Expense claims not submitted", page.Body);
                Assert.Contains("<li>The claim has been changed by another user.</li>", page.Body);
            }
        }

        [Fact]
        public void PrintReturnsAPdf()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                var pdf = client.Get("/Expenses/Print?id=" + NewClaim(client, "24.00"));
                Assert.Equal("application/pdf", pdf.ContentType);
                // A PDF body starts with the %PDF signature, and the content type must match.
                Assert.StartsWith("%PDF", pdf.Body);
            }
        }

        [Fact]
        public void UsersWhoMayNotEnterExpensesGetTheInvalidPage()
        {
            using (var dave = LogOn("DAVE", "dave1234"))
            {
                // A user who may not enter expenses is redirected to the invalid page, whatever
                // claim id is asked for.
                Assert.Equal("/ExpensesInvalid", dave.Get("/Expenses/Submit?id=1").Location);
                Assert.Contains("<h2>Expense entry not available</h2>", dave.Get("/ExpensesInvalid").Body);
            }
            using (var erin = LogOn("ERIN", "erin1234"))
            {
                // Expense entry is on for Erin, but her payment method (None) is not valid here.
                Assert.Equal("/ExpensesInvalid", erin.Get("/Expenses/Add").Location);
            }
        }

        /// <summary>
        /// A successful logon answers 302 Found; the client is returned still logged on, and the
        /// caller disposes it.
        /// </summary>
        private SiteClient LogOn(string user, string password)
        {
            var client = _site.NewClient();
            Assert.Equal(HttpStatusCode.Found, client.LogOn(user, password).Status);
            return client;
        }

        /// <summary>
        /// For tests that need only the claim sheet id; the claim number is discarded.
        /// </summary>
        private static long NewClaim(SiteClient client, string gross)
        {
            string number;
            return NewClaim(client, gross, out number);
        }

        /// <summary>Adds a claim of one meal (20% tax, project item WEB/DES, receipt attached); its claim sheet id.</summary>
        private static long NewClaim(SiteClient client, string gross, out string number)
        {
            // No Reference field is posted, and the meal uses project item 1 and category 2/21
            // with a receipt attached.
            client.SubmitForm(client.Get("/Expenses/Add"),
                "ClaimDate", "2026-12-01", "DateIncurred", "2026-11-30", "ProjectItemId", "1", "CategoryGroups.ClaimCategoryGroup", "2",
                "CategoryItems.ClaimCategoryItem", "21", "GrossAmount", gross, "ReceiptAttachedList.ReceiptAttached", "1");
            var page = client.Get("/Expenses/Acknowledgement").Body;
            // If the pattern does not match, Groups[1].Value is empty; that is harmless here, but
            // the same empty value below makes long.Parse throw a FormatException.
            number = Regex.Match(page, "Expense claim <b>(EXP\\d+)</b>").Groups[1].Value;
            // The claim sheet id is read from the AddItem link on the acknowledgement page, not
            // from the EXP claim number.
            return long.Parse(Regex.Match(page, "href=\"/Expenses/AddItem/(\\d+)\"").Groups[1].Value);
        }

        private long SubmittedClaim()
        {
            using (var client = LogOn("ALICE", "alice123"))
            {
                long claim = NewClaim(client, "24.00");
                client.SubmitForm(client.Get("/Expenses/Submit?id=" + claim));
                return claim;
            }
        }

        /// <summary>Adds a rail fare of 29 November (no tax) to a claim.</summary>
        private static void AddRailFare(SiteClient client, long claim, string gross)
        {
            // The rail fare uses category 1/12 with no project item and no receipt.
            client.SubmitForm(client.Get("/Expenses/AddItem/" + claim),
                "ExpenseRecord.DateIncurred", "2026-11-29", "ExpenseRecord.CategoryGroups.ClaimCategoryGroup", "1",
                "ExpenseRecord.CategoryItems.ClaimCategoryItem", "12", "ExpenseRecord.GrossAmount", gross);
            // Loads the acknowledgement page the post redirects to, the same step NewClaim takes.
            client.Get("/Expenses/Acknowledgement");
        }

        /// <summary>The item ids of a claim, as the Expenses page lists its items (latest incurred first).</summary>
        private static long[] ItemIds(SiteClient client, long claim)
        {
            // Column 0 of each grid row is the item id, in the grid's latest-incurred-first order.
            return client.GridRows(ItemGrid + claim).Select(r => long.Parse(r[0])).ToArray();
        }
    }
}
