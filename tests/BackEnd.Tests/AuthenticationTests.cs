/*
 * Runs the membership provider against the shared back-end process: a valid log-on yields a
 * session ID and a company list, wrong or expired credentials and a short new password throw, and
 * a password reset is completed with the code the back end prints in its mail line.
 */
using System.Linq;
using CalraVo.Security.Accounting;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class AuthenticationTests
    {
        private readonly BackEndFixture _backEnd;

        /// <summary>
        /// xUnit passes the single fixture of the "BackEnd" collection, so the back end is started
        /// once for all tests in it.
        /// </summary>
        public AuthenticationTests(BackEndFixture backEnd)
        {
            _backEnd = backEnd;
        }

        [Fact]
        public void MembershipProviderLogsOnAndResetsPasswordThroughTheService()
        {
            var provider = new AccountsMembershipProvider();
            provider.Initialize("AccountsMembershipProvider", new System.Collections.Specialized.NameValueCollection());

            Assert.True(provider.ValidateUser("BOB", "bob12345"));
            Assert.False(string.IsNullOrEmpty(provider.SessionID));
            Assert.Equal(new[] { "Demo Ltd" }, provider.AvailableCompanies.ToArray());
            Assert.Equal("Your password must be a minimum of 6 characters long and contain a mix of letters and numbers.", provider.PasswordStrengthHint());

            Assert.Throws<MembershipInvalidCredentialsException>(() => provider.ValidateUser("BOB", "wrong"));
            Assert.Throws<MembershipNewCredentialsRequiredException>(() => provider.ValidateUser("CAROL", "carol123"));
            Assert.Throws<MembershipNewCredentialsRequiredException>(() => provider.ChangePassword("DAVE", "dave1234", "short"));

            provider.ResetPassword("DAVE", "dave@demo.example", "http://127.0.0.1/Account/NewPassword");
            // The back end's output is read as it comes: wait for the mail line.
            string mail = null;
            // Waits up to 10 seconds; the assignment inside the lambda keeps the matching line for
            // the next step.
            Assert.True(System.Threading.SpinWait.SpinUntil(() => (mail = _backEnd.Output.LastOrDefault(l => l.StartsWith("MAIL to=dave@demo.example"))) != null, 10000));
            // The code is everything after "code=" up to the end of the line.
            string code = mail.Substring(mail.IndexOf("code=") + 5);
            // A wrong code is refused first, then the real code sets the password that the
            // following log-on uses.
            Assert.Throws<MembershipInvalidCredentialsException>(() => provider.ResetPasswordFromToken(4, "not-the-code", "newpass99"));
            provider.ResetPasswordFromToken(4, code, "newpass99");
            Assert.True(provider.ValidateUser("DAVE", "newpass99"));
        }
    }
}
