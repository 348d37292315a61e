using System.Net;
using Xunit;

namespace SelfService.Tests
{
    /// <summary>The account jobs of the Self Service site, through the running site and back end.</summary>
    [Collection("Site")]
    public class AccountTests
    {
        private readonly SiteFixture _site;

        public AccountTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void LogOnWithOneCompanySignsInToIt()
        {
            using (var client = _site.NewClient())
            {
                var result = client.LogOn("BOB", "bob12345");
                Assert.Equal(HttpStatusCode.Found, result.Status);
                Assert.Equal("/Navigation/Default", result.Location);

                var page = client.Get("/Navigation/Index");
                Assert.Contains("Signed in as <b>BOB</b>", page.Body);
                Assert.Contains("to <b>Demo Ltd</b>", page.Body);
            }
        }

        [Fact]
        public void LogOnWithSeveralCompaniesAsksWhichCompany()
        {
            using (var client = _site.NewClient())
            {
                var result = client.LogOn("ALICE", "alice123");
                Assert.Equal("/Account/SelectCompany", result.Location);

                var select = client.Get(result.Location);
                Assert.Contains("<option value=\"Demo Ltd\">Demo Ltd</option>", select.Body);
                Assert.Contains("<option value=\"Second Co\">Second Co</option>", select.Body);

                result = client.Submit(select, "/Account/SelectCompany", "Company", "Second Co", "ReturnUrl", "");
                Assert.Equal("/Navigation/Default", result.Location);
                Assert.Contains("to <b>Second Co</b>", client.Get("/Navigation/Index").Body);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var client = _site.NewClient())
            {
                var result = client.LogOn("ALICE", "not-her-password");
                Assert.Equal(HttpStatusCode.OK, result.Status);
                Assert.Contains("The user name or password provided is incorrect.", result.Body);
                Assert.DoesNotContain("Signed in as", client.Get("/Home/About").Body);
            }
        }

        [Fact]
        public void UserWhoMustChangePasswordIsSentToChangeIt()
        {
            using (var client = _site.NewClient())
            {
                var result = client.LogOn("CAROL", "carol123");
                Assert.Equal("/Account/ChangePassword", result.Location);

                var page = client.Get(result.Location);
                Assert.Contains("<p class=\"reason\">", page.Body);
                Assert.Contains("must be changed", page.Body);
            }
        }

        [Fact]
        public void ChangePasswordSetsTheNewPassword()
        {
            using (var client = _site.NewClient())
            {
                var form = client.Get("/Account/ChangePassword");
                var result = client.Submit(form, "/Account/ChangePassword",
                    "UserName", "ERIN", "OldPassword", "erin1234", "NewPassword", "erin5678", "ConfirmPassword", "erin5678");
                Assert.Equal("/Account/ChangePasswordSuccess", result.Location);
            }
            using (var client = _site.NewClient())
            {
                Assert.Equal(HttpStatusCode.OK, client.LogOn("ERIN", "erin1234").Status);
                Assert.Equal("/Navigation/Default", client.LogOn("ERIN", "erin5678").Location);
            }
        }

        [Fact]
        public void ChangePasswordNeedsAMatchingConfirmation()
        {
            using (var client = _site.NewClient())
            {
                var form = client.Get("/Account/ChangePassword");
                var result = client.Submit(form, "/Account/ChangePassword",
                    "UserName", "BOB", "OldPassword", "bob12345", "NewPassword", "bob99999", "ConfirmPassword", "bob88888");
                Assert.Equal(HttpStatusCode.OK, result.Status);
                Assert.Contains("The new password and confirmation password do not match.", result.Body);
            }
        }

        [Fact]
        public void ForgottenPasswordLeadsToANewPasswordWithTheMailedToken()
        {
            using (var client = _site.NewClient())
            {
                var form = client.Get("/Account/ForgottenPassword");
                var result = client.Submit(form, "/Account/ForgottenPassword", "UserName", "DAVE", "Email", "dave@demo.example");
                Assert.Equal("/Account/ForgottenPasswordSuccess", result.Location);

                string link = _site.LastMailBody("dave@demo.example");
                Assert.StartsWith("Account/NewPassword?id=4&code=", link);

                var newPassword = client.Get("/" + link);
                Assert.Equal("4", SiteClient.HiddenValue(newPassword, "UserID"));
                result = client.Submit(newPassword, "/Account/NewPassword",
                    "UserID", SiteClient.HiddenValue(newPassword, "UserID"), "ResetCode", SiteClient.HiddenValue(newPassword, "ResetCode"),
                    "NewPassword", "dave5678", "ConfirmPassword", "dave5678");
                Assert.Equal("/Account/NewPasswordSuccess", result.Location);

                Assert.Equal("/Navigation/Default", client.LogOn("DAVE", "dave5678").Location);
            }
        }

        [Fact]
        public void NewPasswordWithAWrongCodeIsRefused()
        {
            using (var client = _site.NewClient())
            {
                var form = client.Get("/Account/NewPassword?id=1&code=notacode");
                var result = client.Submit(form, "/Account/NewPassword",
                    "UserID", "1", "ResetCode", "notacode", "NewPassword", "alice999", "ConfirmPassword", "alice999");
                Assert.Equal(HttpStatusCode.OK, result.Status);
                Assert.Contains("validation-summary-errors", result.Body);
                Assert.Equal("/Account/SelectCompany", client.LogOn("ALICE", "alice123").Location);
            }
        }

        [Fact]
        public void LogOffEndsTheSignIn()
        {
            using (var client = _site.NewClient())
            {
                client.LogOn("BOB", "bob12345");
                var result = client.Get("/Account/LogOff");
                Assert.Equal("/", result.Location);

                Assert.Equal("/Account/LogOn", client.Get("/").Location);
                Assert.DoesNotContain("Signed in as", client.Get("/Home/About").Body);
            }
        }

        [Fact]
        public void CompanyThatTheBackEndDoesNotOpenIsNotSignedInTo()
        {
            using (var client = _site.NewClient())
            {
                var result = client.LogOn("ALICE", "alice123");
                var select = client.Get(result.Location);

                result = client.Submit(select, "/Account/SelectCompany", "Company", "Closed Co", "ReturnUrl", "");
                Assert.NotEqual("/Navigation/Default", result.Location);
                Assert.DoesNotContain("Signed in as", client.Get("/Home/About").Body);
            }
        }
    }
}
