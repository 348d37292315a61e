/*
 * Checks the order and quote lists, the consolidated head-office lists, the ERP data-view lists
 * and the sync error list. Each test seeds a fresh database through CrmSite and runs one page
 * function with context keys in the query. It then matches fragments of the HTML and, for the
 * currency tests, reads the user's currency setting back with Value. A list test checks both that
 * the expected rows appear and that rows belonging elsewhere do not. This way a query that widens
 * its filter fails as clearly as one that returns nothing.
 */
using FensaTec.Server;
using Xunit;

namespace Crm.Tests
{
    /// <summary>Order and quote lists, consolidated lists, ERP data-view lists and sync errors.</summary>
    public class ListTests
    {
        [Fact]
        public void OrdersList_ForAccount_ShowsItsOrdersInTheAccountCurrency_AndRestoresTheUserCurrency()
        {
            using (CrmSite site = new CrmSite())
            {
                // T=account with Key24=1 lists the orders of account 1. ORD-83 belongs to another
                // record and must be absent, and amounts are shown in the account's currency, EUR.
                PageResult page = site.Run("RunOrdersList", "Key0=24&Key24=1&T=account");

                Assert.Contains("ORD-81 widgets", page.Html);
                Assert.Contains("EUR 1,250.00", page.Html);
                Assert.DoesNotContain("ORD-83", page.Html);
                Assert.Contains("Acme Ltd", page.Html);
                Assert.Contains("44 0113 4960001", page.Html);
                Assert.Contains("dotnetfunc=RunOrderLaunch", page.Html);
                // The page switches the user's currency to show account amounts. This reads the
                // user's CRM_CURRENCY_KEY setting after the run to check it is back at 1.
                Assert.Equal("1", site.Value("SELECT USet_Value FROM UserSettings WHERE USet_UserId = 1 AND USet_Key = 'CRM_CURRENCY_KEY'"));
            }
        }

        [Fact]
        public void QuotesList_ForOpportunity_ShowsItsQuotes()
        {
            using (CrmSite site = new CrmSite())
            {
                // Key7=70 selects opportunity 70. Only its quotes are listed, and QUO-93 from
                // another opportunity is not.
                PageResult page = site.Run("RunQuotesList", "Key0=7&Key7=70&T=opportunity");

                Assert.Contains("QUO-91 widgets", page.Html);
                Assert.DoesNotContain("QUO-93", page.Html);
                Assert.Contains("dotnetfunc=RunQuoteLaunch", page.Html);
            }
        }

        [Fact]
        public void CompanyOrdersList_ShowsTheCompanyOrdersInTheCompanyCurrency()
        {
            using (CrmSite site = new CrmSite())
            {
                // From the company context, company 1's orders are shown in its currency, and
                // ORD-83 is again excluded. The closing assertion repeats the currency restore
                // check for this page.
                PageResult page = site.Run("RunCompanyOrdersList", "Key0=1&Key1=1");

                Assert.Contains("ORD-82 spares", page.Html);
                Assert.Contains("EUR 99.50", page.Html);
                Assert.DoesNotContain("ORD-83", page.Html);
                Assert.Equal("1", site.Value("SELECT USet_Value FROM UserSettings WHERE USet_UserId = 1 AND USet_Key = 'CRM_CURRENCY_KEY'"));
            }
        }

        [Fact]
        public void CompanyQuotesList_ShowsTheCompanyQuotes()
        {
            using (CrmSite site = new CrmSite())
            {
                // The company quote list shows quote 91 with its EUR amount formatted to two
                // decimals.
                PageResult page = site.Run("RunCompanyQuotesList", "Key0=1&Key1=1");

                Assert.Contains("QUO-91 widgets", page.Html);
                Assert.Contains("EUR 800.00", page.Html);
            }
        }

        [Fact]
        public void OrdersListCompany_TakesTheAccountFromTheCompany_AndListsInItsCurrency()
        {
            using (CrmSite site = new CrmSite())
            {
                // The company is translated to its account for the query, but the generated links
                // keep the company key Key1=1.
                PageResult page = site.Run("RunOrdersListCompany", "Key0=1&Key1=1&T=company");

                Assert.Contains("ORD-81 widgets", page.Html);
                Assert.Contains("EUR 1,250.00", page.Html);
                Assert.Contains("Key1=1", page.Html);
                Assert.Equal("1", site.Value("SELECT USet_Value FROM UserSettings WHERE USet_UserId = 1 AND USet_Key = 'CRM_CURRENCY_KEY'"));
            }
        }

        [Fact]
        public void OrdersListCompany_FromAnOrder_TakesTheAccountOfTheOrdersOpportunity()
        {
            using (CrmSite site = new CrmSite())
            {
                // Starting from order 81 (Key0=71), the page finds the account through the order's
                // opportunity. The links carry both Key24 and Key71, and no error block is
                // rendered.
                PageResult page = site.Run("RunOrdersListCompany", "Key0=71&Key71=81&T=company");

                Assert.Contains("ORD-81 widgets", page.Html);
                Assert.Contains("EUR 1,250.00", page.Html);
                Assert.Contains("Key24=1&amp;Key71=81", page.Html);
                Assert.DoesNotContain("ErrorContent", page.Html);
            }
        }

        [Fact]
        public void QuotesListCompany_TakesTheAccountFromTheCompany_AndListsInItsCurrency()
        {
            using (CrmSite site = new CrmSite())
            {
                // The quote variant resolves the account the same way and also shows the company
                // name.
                PageResult page = site.Run("RunQuotesListCompany", "Key0=1&Key1=1&T=company");

                Assert.Contains("QUO-91 widgets", page.Html);
                Assert.Contains("EUR 800.00", page.Html);
                Assert.Contains("Acme Ltd", page.Html);
            }
        }

        [Fact]
        public void ConsolidatedLists_LauncherOffersEveryList()
        {
            using (CrmSite site = new CrmSite())
            {
                // The launcher must link each of the nine consolidated list functions named in the
                // array.
                PageResult page = site.Run("RunConsolidatedLists", "Key0=1&Key1=1");

                foreach (string function in new[] { "RunConsolidatedNotes", "RunConsolidatedComms", "RunConsolidatedOppos", "RunConsolidatedCases",
                    "RunConsolidatedPerson", "RunConsolidatedAddresses", "RunConsolidatedQuotes", "RunConsolidatedOrders", "RunConsolidatedDocuments" })
                    Assert.Contains("dotnetfunc=" + function, page.Html);
            }
        }

        /// <summary>
        /// Each row names a consolidated list and a row that belongs to a branch of company 1.
        /// </summary>
        [Theory]
        [InlineData("RunConsolidatedOrders", "ORD-83 fit-out")]
        [InlineData("RunConsolidatedQuotes", "QUO-91 widgets")]
        [InlineData("RunConsolidatedComms", "Visit to Beta")]
        [InlineData("RunConsolidatedNotes", "Beta moved office")]
        [InlineData("RunConsolidatedPerson", "Baker")]
        [InlineData("RunConsolidatedDocuments", "beta-plan.doc")]
        [InlineData("RunConsolidatedAddresses", "2 Market Row")]
        public void ConsolidatedList_OfHeadOffice_IncludesItsBranch(string function, string branchRow)
        {
            using (CrmSite site = new CrmSite())
            {
                // Company 1's list must contain the branch row. The same list for company 4 must
                // not, so the row arrives through the head office's consolidation and does not
                // show in every list.
                PageResult head = site.Run(function, "Key0=1&Key1=1");
                PageResult other = site.Run(function, "Key0=1&Key1=4");

                Assert.Contains(branchRow, head.Html);
                Assert.DoesNotContain(branchRow, other.Html);
            }
        }

        [Fact]
        public void ConsolidatedCases_CountsCasesPerStageOfHeadOfficeAndBranches()
        {
            using (CrmSite site = new CrmSite())
            {
                // Two of the three cases counted for head office and branches are at the Logged
                // stage. The pipeline cells are matched with their class names, so changing the
                // markup breaks this check.
                PageResult page = site.Run("RunConsolidatedCases", "Key0=1&Key1=1");

                Assert.Contains("Late delivery", page.Html);
                Assert.Contains("PIPE_STAGE\">Logged</td><td class=\"PIPE_COUNT\">2", page.Html);
                Assert.Contains("3 Cases in Total", page.Html);
            }
        }

        [Fact]
        public void ConsolidatedOpportunities_ShowsStagesAndForecastStatistics()
        {
            using (CrmSite site = new CrmSite())
            {
                PageResult page = site.Run("RunConsolidatedOppos", "Key0=1&Key1=1");

                // Besides the stage count, the statistics cells hold 2000.00000 and 3, each
                // matched as a whole cell between > and <. The figure keeps the page's five
                // decimals.
                Assert.Contains("PIPE_STAGE\">Lead Stage</td><td class=\"PIPE_COUNT\">2", page.Html);
                Assert.Contains(">2000.00000<", page.Html);
                Assert.Contains(">3<", page.Html);
            }
        }

        [Fact]
        public void ConsolidatedPipeline_IsLeftOutWhenTheUserTurnedItOff()
        {
            using (CrmSite site = new CrmSite())
            {
                // User 2 has the pipeline turned off: the case rows still appear, but no pipeline
                // markup is written.
                PageResult page = site.Run("RunConsolidatedCases", "Key0=1&Key1=1", userId: 2);

                Assert.Contains("Late delivery", page.Html);
                Assert.DoesNotContain("PIPE_STAGE", page.Html);
            }
        }

        [Fact]
        public void RTDVList_OffersTheDataViewsTheUserMayOpen()
        {
            using (CrmSite site = new CrmSite())
            {
                // For account 1, user 1 is offered the Sales Orders and Transactions views but not
                // Memos. Each link names the block in B, OBN and J.
                PageResult page = site.Run("RunRTDVList", "Key0=24&Key24=1");

                Assert.Contains(">Sales Orders</a>", page.Html);
                Assert.Contains("B=SalesOrdersListBlock&amp;OBN=SalesOrdersListBlock&amp;J=SalesOrdersListBlock&amp;T=Account", page.Html);
                Assert.Contains(">Transactions</a>", page.Html);
                Assert.DoesNotContain(">Memos</a>", page.Html);
            }
        }

        [Fact]
        public void RTDVDisplay_ShowsTheSalesOrdersGrid()
        {
            using (CrmSite site = new CrmSite())
            {
                // The display page renders the sales orders grid for the account, with the first
                // row styled ROW1.
                PageResult page = site.Run("RunRTDVDisplay", "Key0=24&Key24=1&T=account");

                Assert.Contains("<table class=\"CONTENTGRID\" id=\"SalesOrdersGrid\">", page.Html);
                Assert.Contains("<td class=\"ROW1\">ORD-81 widgets</td><td class=\"ROW1\">Open</td>", page.Html);
            }
        }

        [Fact]
        public void RTDVList_OfUnlinkedAccount_SaysItIsNotLinked()
        {
            using (CrmSite site = new CrmSite())
            {
                // Account 3 has no ERP link, so a message is shown instead of the view links and
                // their report icons.
                PageResult page = site.Run("RunRTDVList", "Key0=24&Key24=3");

                Assert.Contains("This Account is not linked to Sage 200 Accounts", page.Html);
                Assert.DoesNotContain("executesummaryreport.gif", page.Html);
            }
        }

        [Fact]
        public void RTDVListCompany_CopiesTheIntegrationToTheCompany_AndOffersSupplierViews()
        {
            using (CrmSite site = new CrmSite())
            {
                // Company 4's integration id is cleared first, so the final assertion can only
                // pass if the page writes 104 back.
                site.Execute("UPDATE Company SET Comp_IntForeignId = NULL WHERE Comp_CompanyId = 4");

                // User 2 on company 4 is offered supplier views such as Purchase Orders, with
                // links in the company context.
                PageResult page = site.Run("RunRTDVListCompany", "Key0=1&Key1=4", userId: 2);

                Assert.Contains(">Purchase Orders</a>", page.Html);
                Assert.Contains("T=Company", page.Html);
                Assert.Equal("104", site.Value("SELECT Comp_IntForeignId FROM Company WHERE Comp_CompanyId = 4"));
            }
        }

        [Fact]
        public void SyncErrors_ListsCompaniesInErrorForTheIntegration()
        {
            using (CrmSite site = new CrmSite())
            {
                // Key87=1 selects the integration. Only companies in sync error for it are listed,
                // so Acme Ltd is absent, and the header links back to the integration list.
                PageResult page = site.Run("RunSyncErrors", "Key87=1");

                Assert.Contains("Eta Errors", page.Html);
                Assert.DoesNotContain("Acme Ltd", page.Html);
                Assert.Contains("Integration List</A></TD>", page.Html);
                Assert.Contains("-&gt; Sage 200", page.Html);
            }
        }
    }
}
