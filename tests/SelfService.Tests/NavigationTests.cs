/*
 * Drives the site through one SiteClient per test, built from the SiteFixture that the "Site"
 * collection shares, so every test here talks to the same running site and back end. Each test
 * logs on or not, fetches pages without following redirects and checks the raw HTML, the status
 * and the Location header.
 */
using System.Net;
using Xunit;

namespace SelfService.Tests
{
    /// <summary>Navigation, authorisation and errors of the Self Service site.</summary>
    [Collection("Site")]
    public class NavigationTests
    {
        /// <summary>
        /// Shared by all tests of the collection, so back-end state that one test changes, such as
        /// a password, stays for the later ones.
        /// </summary>
        private readonly SiteFixture _site;

        public NavigationTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void NavigationListsTheUsersAccessibleFeatures()
        {
            using (var client = _site.NewClient())
            {
                client.LogOn("BOB", "bob12345");
                var page = client.Get("/Navigation/Index");
                Assert.Contains("<a href=\"/TimesheetsDaily\">Timesheets</a>", page.Body);
                Assert.Contains("<a href=\"/Expenses\">Expense claims</a>", page.Body);
                Assert.Contains("<a href=\"/TimesheetsAuthorise\">Authorise timesheets</a>", page.Body);
                Assert.DoesNotContain("Not on the navigation bar", page.Body);

                // Get does not follow redirects, so the Location of the redirect answer is read as
                // it was sent; here it names the Timesheets feature.
                Assert.Equal("/TimesheetsDaily", client.Get("/Navigation/Default").Location);
            }
        }

        [Fact]
        public void NavigationLeavesOutFeaturesOfOtherUsers()
        {
            using (var client = _site.NewClient())
            {
                client.LogOn("CAROL", "carol123");
                // Submit sends the anti-forgery token of the change-password page along with these
                // fields. The new password then holds for CAROL for as long as the fixture runs.
                client.Submit(client.Get("/Account/ChangePassword"), "/Account/ChangePassword",
                    "UserName", "CAROL", "OldPassword", "carol123", "NewPassword", "carol456", "ConfirmPassword", "carol456");
                client.LogOn("CAROL", "carol456");
                var page = client.Get("/Navigation/Index");
                Assert.Contains("Expense claims", page.Body);
                Assert.DoesNotContain("Authorise timesheets", page.Body);
            }
        }

        [Fact]
        public void ProtectedPageNeedsASignIn()
        {
            using (var client = _site.NewClient())
            {
                // A new client has no cookie, so this grid request is answered with a 302 to the
                // log-on page that carries a ReturnUrl.
                var result = client.Get("/WTE/GridData?sidx=&sord=&page=1&rows=10&qid=Timesheets");
                Assert.Equal(HttpStatusCode.Found, result.Status);
                Assert.StartsWith("/Account/LogOn?ReturnUrl=", result.Location);
            }
        }

        [Fact]
        public void UnknownUrlShowsTheNotFoundPage()
        {
            using (var client = _site.NewClient())
            {
                var page = client.Get("/No/Such/Page");
                Assert.Equal(HttpStatusCode.NotFound, page.Status);
                // The page holds the path HTML-encoded, with its apostrophes written as &#39;.
                Assert.Contains("The page you were trying to get to, &#39;/No/Such/Page&#39;, does not exist.", page.Body);
            }
        }

        [Fact]
        public void NotFoundPageWithoutAnErrorValueShowsTheMessage()
        {
            using (var client = _site.NewClient())
            {
                // Calls the error action directly, with only a url value in the query.
                var page = client.Get("/Error/Http404?url=/Old/Page");
                Assert.Contains("does not exist.", page.Body);
            }
        }
    }
}
