/*
 * Exercises the expense site's JSON endpoints through a logged-on HTTP client: project-item
 * searches against two recently-used lists, the category items of one group, and the net/tax/gross
 * split of an expense. All tests share one SiteFixture through the xUnit collection, so the site
 * starts once and each test only creates and logs on its own client. The assertions match raw
 * substrings of the response body, so they depend on the exact property order and escaping of the
 * serialised JSON.
 */
using Xunit;

namespace Expenses.Tests
{
    /// <summary>
    /// The JSON calls of the item forms: project-item searches (039, with 040's lookup rendering),
    /// category items and the net/tax/gross split (055).
    /// </summary>
    [Collection("Expenses site")]
    public class SearchAndValuesTests
    {
        /// <summary>
        /// Injected by xUnit from the collection fixture; the same instance serves every test in
        /// the "Expenses site" collection.
        /// </summary>
        private readonly SiteFixture _site;

        public SearchAndValuesTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void SearchWithTheTimesheetMruRendersTheMatches()
        {
            using (var client = LogOn())
            {
                // The search string matches the project name rather than an item code, so every
                // item of that project is returned.
                var json = client.Post("/Search/SearchProjectItemsWithTimesheetMRU", "searchString", "website").Body;
                // Both items of the project match (by project name); WEB/DEV takes time but no expenses.
                Assert.Contains("\"UniqueIdentity\":\"2\"", json);
                Assert.Contains("\"SelectedItem\":\"WEB/DEV - Development\",\"SelectedItemPath\":\"WEB - Website rebuild\"", json);
                Assert.Contains("\\u003cspan class=\\\"projectItemCode\\\"\\u003eWEB/DES\\u003c/span\\u003e", json);
                Assert.Contains("\\u003cinput type=\\\"hidden\\\" class=\\\"uniqueIdentity\\\" value=\\\"1\\\" /\\u003e", json);
            }
        }

        [Fact]
        public void SearchWithTheExpenseMruOffersOnlyItemsThatTakeExpenses()
        {
            using (var client = LogOn())
            {
                var json = client.Post("/Search/SearchProjectItemsWithExpenseMRU", "searchString", "web").Body;
                Assert.Contains("\"SelectedItem\":\"WEB/DES - Design\"", json);
                Assert.DoesNotContain("WEB/DEV", json);

                var none = client.Post("/Search/SearchProjectItemsWithExpenseMRU", "searchString", "nothing like this").Body;
                // With no match, the response is still a one-element array whose entry has
                // identity -1 and match type -1, not an empty array.
                Assert.StartsWith("[{\"UniqueIdentity\":\"-1\"", none);
                Assert.Contains("\"MatchType\":-1", none);
            }
        }

        [Fact]
        public void CategoryItemsOfAGroupComeAsJson()
        {
            using (var client = LogOn())
            {
                // The group id is a route segment. The assertion that Meals is absent shows that
                // the list is filtered to that group.
                var json = client.Get("/Expenses/GetCategoryItems/1").Body;
                Assert.Contains("\"Name\":\"Mileage\",\"IsUnitBased\":true,\"UnitRate\":0.45", json);
                Assert.Contains("\"Name\":\"Rail fare\"", json);
                Assert.DoesNotContain("Meals", json);
            }
        }

        [Fact]
        public void ExpenseValuesSplitTheGrossIntoNetAndTax()
        {
            // Each call passes all five query parameters, with unused ones left empty. Units are
            // echoed with five decimals (12.345678 becomes 12.34568), and 12.34568 × 0.45 = 5.5556
            // rounds to a net of 5.56. At 20%, a gross of 24 splits as 24 / 1.2 = 20.00 net and
            // 4.00 tax. With bIsVAT=true the given 3.50 is taken as the tax, so the net is 24 −
            // 3.50 = 20.50.
            using (var client = LogOn())
            {
                // Units priced at the category's unit rate: 12.34568 x 0.45.
                Assert.Equal("{\"units\":\"12.34568\",\"net\":\"5.56\",\"gross\":\"5.56\",\"tax\":\"0.00\"}",
                    client.Get("/Expenses/GetExpenseValues?sCategoryId=11&bIsVAT=false&sUnits=12.345678&sGross=&sVAT=").Body);
                // The category's 20% tax rate, included in the gross.
                Assert.Equal("{\"units\":\"\",\"net\":\"20.00\",\"gross\":\"24.00\",\"tax\":\"4.00\"}",
                    client.Get("/Expenses/GetExpenseValues?sCategoryId=21&bIsVAT=false&sUnits=&sGross=24&sVAT=").Body);
                // The tax as given on the receipt.
                Assert.Equal("{\"units\":\"\",\"net\":\"20.50\",\"gross\":\"24.00\",\"tax\":\"3.50\"}",
                    client.Get("/Expenses/GetExpenseValues?sCategoryId=21&bIsVAT=true&sUnits=&sGross=24&sVAT=3.50").Body);
            }
        }

        /// <summary>
        /// Each test gets a fresh client and logs it on before its first request, so every call
        /// carries that client's session; the callers' using blocks dispose it.
        /// </summary>
        private SiteClient LogOn()
        {
            var client = _site.NewClient();
            client.LogOn("ALICE", "alice123");
            return client;
        }
    }
}
