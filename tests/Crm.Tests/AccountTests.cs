/*
 * Runs two CRM page handlers, each inside a CrmSite that the test creates and disposes, and checks
 * both the returned HTML and the database afterwards through site.Value. Key1 names the company or
 * account the page works on, and HiddenMode selects the financials page action: absent shows the
 * page, while Reassign, LinkToERP, Change and Save change data. A test that needs a different
 * starting state alters the data with site.Execute before running the page. A NULL column reads
 * back as "<null>".
 */
using FensaTec.Server;
using Xunit;

namespace Crm.Tests
{
    /// <summary>Unlinking an account from its company, and the company financials page.</summary>
    public class AccountTests
    {
        [Fact]
        public void AccountUnlinkFromCompany_ClearsTheLinksOfTheAccountEverywhere()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunAccountUnlinkFromCompany", "Key0=1&Key1=2");

                Assert.Contains("Account \"Beta Branch\" been unlinked from Company \"Beta Branch\".", page.Html);
                // The unlink clears account 2's company link and every reference to company 2
                // checked below in Company, Person, Cases and Opportunity.
                Assert.Equal("<null>", site.Value("SELECT Acc_CompanyId FROM Account WHERE Acc_AccountId = 2"));
                Assert.Equal("<null>", site.Value("SELECT Comp_PrimaryAccountId FROM Company WHERE Comp_CompanyId = 2"));
                Assert.Equal("<null>", site.Value("SELECT Pers_CompanyId FROM Person WHERE Pers_PersonId = 13"));
                Assert.Equal("<null>", site.Value("SELECT Case_PrimaryCompanyId FROM Cases WHERE Case_CaseId = 102"));
                Assert.Equal("<null>", site.Value("SELECT Oppo_PrimaryCompanyId FROM Opportunity WHERE Oppo_OpportunityId = 72"));
                // Account 1 keeps company 1, so the update touches only the unlinked account.
                Assert.Equal("1", site.Value("SELECT Acc_CompanyId FROM Account WHERE Acc_AccountId = 1"));
                // On success the page redirects with the same keys; the failure case below has no
                // redirect so its error stays on screen.
                Assert.Equal("/CRM/eware.dll/Do?SID=77&Act=200&Key0=1&Key1=2", page.RedirectUrl);
            }
        }

        [Fact]
        public void AccountUnlinkFromCompany_WithoutItsAccount_StaysToShowTheError()
        {
            using (CrmSite site = new CrmSite())
            {
                // Removing the account first makes the page's account lookup fail.
                site.Execute("DELETE FROM Account WHERE Acc_AccountId = 2");

                PageResult page = site.Run("RunAccountUnlinkFromCompany", "Key0=1&Key1=2");

                Assert.Contains("No Account Record Found", page.Html);
                Assert.Null(page.RedirectUrl);
            }
        }

        [Fact]
        public void CompanyFinancials_OfLinkedCompany_ShowsTheAccount_AndOffersToReassignProspectQuotes()
        {
            using (CrmSite site = new CrmSite())
            {
                // Company 1 is linked and has one prospect quote, so the page shows its account
                // reference and the reassign offer.
                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=1");

                Assert.Contains("This Company is linked to Sage 200 Accounts.", page.Html);
                Assert.Contains("id=\"_Dataacc_reference\">ACM001<", page.Html);
                Assert.Contains("There is 1 prospect quote assigned to the prospect account", page.Html);
                // Already linked, so no Link to ERP action is offered.
                Assert.DoesNotContain(">Link to ERP</a>", page.Html);
            }
        }

        [Fact]
        public void CompanyFinancials_Reassign_MovesProspectQuotesToTheCompanyAccount()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=1&HiddenMode=Reassign");

                Assert.Contains("The prospect quotes have been reassigned.", page.Html);
                // Reassign moves opportunity 79 onto account 1.
                Assert.Equal("1", site.Value("SELECT Oppo_PrimaryAccountId FROM Opportunity WHERE Oppo_OpportunityId = 79"));
            }
        }

        [Fact]
        public void CompanyFinancials_LinkToErp_QueuesTheAccountForTheSync()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=5&HiddenMode=LinkToERP");

                Assert.Contains("Company \"Epsilon Trading\" is now linked to ERP.", page.Html);
                Assert.Contains("This Company is waiting to be linked to Sage 200 Accounts.", page.Html);
                // Linking sets the sync status to "promoted", Promote to "Y", and adds a journal
                // row for account 5.
                Assert.Equal("promoted", site.Value("SELECT Acc_SynchStatus FROM Account WHERE Acc_AccountId = 5"));
                Assert.Equal("Y", site.Value("SELECT Acc_Promote FROM Account WHERE Acc_AccountId = 5"));
                Assert.Equal("1", site.Value("SELECT Jour_DBChangeType FROM Journal WHERE Jour_TableID = 20 AND Jour_RecordId = 5"));
            }
        }

        [Fact]
        public void CompanyFinancials_LinkToErp_OfProspect_IsRefused()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=3&HiddenMode=LinkToERP");

                Assert.Contains("This Company may not be linked to ERP as it is not of type", page.Html);
                // Company 3 is a prospect, so the link is refused and its sync status stays
                // "notlinked".
                Assert.Equal("notlinked", site.Value("SELECT Acc_SynchStatus FROM Account WHERE Acc_AccountId = 3"));
            }
        }

        [Fact]
        public void CompanyFinancials_Change_TakesTheCurrencyOfTheOnlyQuote()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=5&HiddenMode=Change");

                // With its single quote in USD, the account currency moves from EUR to USD, id 3;
                // the field is rendered read-only and the balance currency follows.
                Assert.Contains("The old company currency was EUR, the new company currency is USD.", page.Html);
                Assert.Contains("<input type=\"text\" name=\"acc_currencyid\" value=\"3\" readonly>", page.Html);
                Assert.Equal("3", site.Value("SELECT Acc_CurrencyID FROM Account WHERE Acc_AccountId = 5"));
                Assert.Equal("3", site.Value("SELECT Acc_Balance_CID FROM Account WHERE Acc_AccountId = 5"));
            }
        }

        [Fact]
        public void CompanyFinancials_Save_StoresTheFinancialsAndLinksTheAccountToTheCompany()
        {
            using (CrmSite site = new CrmSite())
            {
                // Save takes the currency and reference from the query string; the credit-limit
                // currency follows acc_currencyid, and company 6 gets account 6 as its primary
                // account.
                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=6&HiddenMode=Save&acc_currencyid=2&acc_reference=ZET001");

                Assert.Contains("This Company is not linked to Sage 200 Accounts.", page.Html);
                Assert.Equal("2", site.Value("SELECT Acc_CurrencyID FROM Account WHERE Acc_AccountId = 6"));
                Assert.Equal("2", site.Value("SELECT Acc_CreditLimit_CID FROM Account WHERE Acc_AccountId = 6"));
                Assert.Equal("ZET001", site.Value("SELECT Acc_Reference FROM Account WHERE Acc_AccountId = 6"));
                Assert.Equal("6", site.Value("SELECT Comp_PrimaryAccountId FROM Company WHERE Comp_CompanyId = 6"));
            }
        }

        [Fact]
        public void CompanyFinancials_WithoutBillingAddress_IsRefused()
        {
            using (CrmSite site = new CrmSite())
            {
                // Retyping company 6's address links as Delivery leaves it without a billing
                // address, which the page refuses.
                site.Execute("UPDATE Address_Link SET AdLi_Type = 'Delivery' WHERE AdLi_CompanyID = 6");

                PageResult page = site.Run("RunCompanyFinancials", "Key0=1&Key1=6");

                Assert.Contains("This Company does not have a billing address selected.", page.Html);
            }
        }
    }
}
