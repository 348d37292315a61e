using System.Linq;
using CalraVo.Common.Contracts;
using MideRio.Contracts.TimesheetsAndExpenses;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class CommonTests
    {
        private const string Endpoint = "WSHttpBinding_ICommonService";

        [Fact]
        public void CommonLookUpsComeFromTheSessionCompany()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");
            string bob = BackEndFixture.Logon("BOB", "bob12345");

            BackEndFixture.Call<ICommonServiceChannel, bool>(Endpoint, channel =>
            {
                var features = new AccessibleFeaturesAccessRequest();
                features.Principal.SessionID = alice;
                Assert.Equal(2, channel.GetAccessibleFeaturesAccess(features).AccessibleFeatures.Count());
                features.Principal.SessionID = bob;
                Assert.Contains(channel.GetAccessibleFeaturesAccess(features).AccessibleFeatures, f => f.Target == "Authorise/Expenses/AuthoriseIndex");

                var names = new ConfigurableNameManagerRequest();
                names.Principal.SessionID = alice;
                Assert.Equal("expense claims have been {Unknown/LS}",
                    channel.GetConfigurableNameManager(names).ConfigurableNameManager.Translate("{ExpenseTransaction/LP} have been {Unknown/LS}"));

                var currencies = new CurrenciesRequest();
                currencies.Principal.SessionID = alice;
                Assert.Equal("Pound Sterling", channel.GetCurrencies(currencies).SimpleCurrencies.Single(c => c.ThisIsBaseCurrency).Name);

                var enums = new EnumsRequest { EnumType = typeof(ExpenseReceiptAttachedStatusEnum) };
                enums.Principal.SessionID = alice;
                Assert.Equal("Receipt attached", channel.GetEnums(enums).SimpleEnums.Single(e => e.EnumId == 1).Description);
                return true;
            });
        }
    }
}
