using System.Linq;
using System.ServiceModel;
using CalraVo.Authentication.Contracts;
using CalraVo.Security.Accounting;
using Sage.Common.Faults;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class AuthenticationTests
    {
        private const string Endpoint = "WSHttpBinding_IAuthenticationService";
        private readonly BackEndFixture _backEnd;

        public AuthenticationTests(BackEndFixture backEnd)
        {
            _backEnd = backEnd;
        }

        [Fact]
        public void SessionOpensListsChangesCompanyAndCloses()
        {
            BackEndFixture.Call<IAuthenticationServiceChannel, bool>(Endpoint, channel =>
            {
                var open = channel.OpenSession(new OpenSessionRequest { UserName = "alice", Password = "alice123" });
                Assert.Equal(new[] { "Demo Ltd", "Second Co" }, open.CompanyNames.ToArray());

                var list = new ListCompaniesRequest();
                list.Principal.SessionID = open.SessionID;
                Assert.Equal(2, channel.ListCompanies(list).CompanyNames.Count());

                var change = new ChangeCompanyRequest { CompanyName = "Other plc" };
                change.Principal.SessionID = open.SessionID;
                Assert.False(channel.ChangeCompany(change).Success);
                change.CompanyName = "Second Co";
                Assert.True(channel.ChangeCompany(change).Success);

                var close = new CloseSessionRequest();
                close.Principal.SessionID = open.SessionID;
                channel.CloseSession(close);
                return true;
            });

            // A closed session is unknown to every later call.
            Assert.ThrowsAny<FaultException>(() => BackEndFixture.Call<IAuthenticationServiceChannel, object>(Endpoint, channel =>
            {
                var list = new ListCompaniesRequest();
                list.Principal.SessionID = "no-such-session";
                return channel.ListCompanies(list);
            }));
        }

        [Fact]
        public void BadPasswordAndExpiredPasswordAreInvalidCredentials()
        {
            var wrong = Assert.Throws<FaultException<InvalidCredentials>>(() => BackEndFixture.Call<IAuthenticationServiceChannel, object>(Endpoint,
                channel => channel.OpenSession(new OpenSessionRequest { UserName = "ALICE", Password = "guess" })));
            Assert.False(wrong.Detail.RequiresPasswordChange);

            var expired = Assert.Throws<FaultException<InvalidCredentials>>(() => BackEndFixture.Call<IAuthenticationServiceChannel, object>(Endpoint,
                channel => channel.OpenSession(new OpenSessionRequest { UserName = "CAROL", Password = "carol123" })));
            Assert.True(expired.Detail.RequiresPasswordChange);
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
            string mail = _backEnd.Output.Last(l => l.StartsWith("MAIL to=dave@demo.example"));
            string code = mail.Substring(mail.IndexOf("code=") + 5);
            Assert.Throws<MembershipInvalidCredentialsException>(() => provider.ResetPasswordFromToken(4, "not-the-code", "newpass99"));
            provider.ResetPasswordFromToken(4, code, "newpass99");
            Assert.True(provider.ValidateUser("DAVE", "newpass99"));
        }
    }
}
