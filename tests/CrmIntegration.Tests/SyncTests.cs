/*
 * Checks the change-log and transaction side of the integration. It covers what the CRM reads back
 * for accounts, products, units, prices, orders and reference data, and what it can create and
 * update. Reads go through Crm.AllChanges, which pages through a log from its start. Writes go
 * through Crm.Execute, whose per-record results supply the ids and references that later lookups
 * use. The sync-count tests take a count before and after their change, because other tests on the
 * shared site also add orders and quotes.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CrmIntegration.Tests
{
    /// <summary>
    /// Shares the site with the other Site tests and runs one at a time with them, which keeps the
    /// before-and-after counts below meaningful.
    /// </summary>
    [Collection("Site")]
    public class SyncTests
    {
        private readonly SiteFixture _site;

        public SyncTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void AccountChangeLogIsPagedByTheConfiguredMaximum()
        {
            // The fixture pages change logs by two.
            XElement first = Crm.ChangeLog(_site, "account", "");
            // The first page holds two entries because the fixture sets
            // PaginationMaxRecordsToReturn to 2.
            Assert.Equal(2, first.Descendants(SiteFixture.Sage + "ChangeLogEntry").Count());
            // AtEnd false tells the caller to ask again with the last entry's token.
            Assert.Equal("false", Crm.Value(first, "AtEnd"));

            // Following every page collects accounts beyond the first two.
            var names = Crm.AllChanges(_site, "account").Select(a => (string)a.Element("name")).ToList();
            Assert.Contains("Abbey Supplies", names);
            Assert.Contains("Castle Hardware", names);
            Assert.Contains("Northern Metals", names);
        }

        [Fact]
        public void PeopleComeWithTheirAccount()
        {
            // First takes the earliest instance named Abbey Supplies in the log.
            XElement abbey = Crm.AllChanges(_site, "account").First(a => (string)a.Element("name") == "Abbey Supplies");
            // People are nested inside the account instance, and Single requires exactly one.
            XElement person = abbey.Element("people").Elements("person").Single();
            Assert.Equal("Alice", (string)person.Element("firstname"));
            Assert.Equal("Abbey", (string)person.Element("lastname"));
            Assert.Equal("true", (string)person.Element("primaryperson"));
        }

        [Fact]
        public void ProductChangeLogListsTheStockItems()
        {
            var products = Crm.AllChanges(_site, "products");
            // Assert.Equal on sequences also checks order, so HAM-01 must come before SAW-01.
            Assert.Equal(new[] { "HAM-01", "SAW-01" }, products.Select(p => (string)p.Element("code")));
            // The product name carries the code in brackets after the description.
            Assert.Equal("Claw hammer (HAM-01)", (string)products[0].Element("name"));
        }

        [Fact]
        public void UnitsAndPricesComeThroughTheChangeLog()
        {
            // Exactly one unit of measure must be in the log.
            XElement unit = Crm.AllChanges(_site, "uom").Single();
            Assert.Equal("Each", (string)unit.Element("name"));
            Assert.Equal("Y", (string)unit.Element("defaultvalue"));

            // The trade price is picked out by its text 10.00. It must belong to product 1 under
            // pricing list 2 in GBP.
            XElement trade = Crm.AllChanges(_site, "pricing").Single(p => (string)p.Element("price") == "10.00");
            Assert.Equal("1", (string)trade.Element("productid"));
            Assert.Equal("2", (string)trade.Element("pricinglistid"));
            Assert.Equal("GBP", (string)trade.Element("price_cid"));
        }

        [Fact]
        public void OrderChangeLogCarriesAnOrderWithItsLines()
        {
            XElement created = Crm.Execute(_site, "orders", Crm.NewOrder("5101")).Elements().Last();
            string reference = Crm.Value(created, "Message");

            // Single fails if the new order appears in the log more than once or not at all. It is
            // matched on erpreference, the reference Execute returned.
            XElement order = Crm.AllChanges(_site, "orders").Single(o => (string)o.Element("erpreference") == reference);
            Assert.Equal("1", (string)order.Element("accountid"));
            // 3 x 10.00 less the customer's 5% line discount, plus 20% tax.
            Assert.Equal("28.50", (string)order.Element("nettamt"));
            Assert.Equal("34.20", (string)order.Element("grossamt"));
            // Lines nest as orderitems elements inside an orderitems wrapper, the same shape
            // NewOrder sends.
            XElement line = order.Element("orderitems").Elements("orderitems").Single();
            Assert.Equal("i", (string)line.Element("linetype"));
            Assert.Equal("9.50", (string)line.Element("quotedprice"));
        }

        [Fact]
        public void CustomerIsCreatedAndUpdatedFromCrmTransactions()
        {
            // A new account carries only a CRM id. The ERP id in the single result is what the
            // update must name in its id attribute.
            XElement created = Crm.Execute(_site, "account", "<account xmlns=\"\" state=\"Created\" crmid=\"9001\"><name>Dale Timber</name>"
                + "<type>Customer</type><currencyid>GBP</currencyid><reference>DAL001</reference><erppricinglistid>1</erppricinglistid></account>")
                .Elements().Single();
            Assert.Equal("Success", Crm.Value(created, "Status"));
            Assert.Equal("Created", Crm.Value(created, "Action"));
            string id = Crm.Value(created, "ID");

            // The update leaves out reference, yet the log below must still show DAL001, so
            // omitted fields keep their values.
            XElement updated = Crm.Execute(_site, "account", "<account xmlns=\"\" state=\"Updated\" id=\"" + id + "\" crmid=\"9001\">"
                + "<name>Dale Timber Ltd</name><type>Customer</type><currencyid>GBP</currencyid><erppricinglistid>1</erppricinglistid></account>")
                .Elements().Single();
            Assert.Equal("Success", Crm.Value(updated, "Status"));
            Assert.Equal("Updated", Crm.Value(updated, "Action"));

            // Found by the instance's id attribute, which must equal the ERP id returned on
            // creation.
            XElement account = Crm.AllChanges(_site, "account").Single(a => (string)a.Attribute("id") == id);
            Assert.Equal("Dale Timber Ltd", (string)account.Element("name"));
            Assert.Equal("DAL001", (string)account.Element("reference"));
        }

        [Fact]
        public void OrderIsCreatedAndUpdatedFromCrmTransactions()
        {
            XElement results = Crm.Execute(_site, "orders", Crm.NewOrder("5201"));
            // An order's results list its line first and the order last.
            XElement line = results.Elements().First();
            XElement order = results.Elements().Last();
            Assert.Equal("orderitems", Crm.Value(line, "EntityName"));
            Assert.Equal("Success", Crm.Value(order, "Status"));
            Assert.Equal("Created", Crm.Value(order, "Action"));
            string id = Crm.Value(order, "ID");

            // An update with only header fields and no lines gives a single result.
            XElement updated = Crm.Execute(_site, "orders", "<orders xmlns=\"\" state=\"Updated\" id=\"" + id + "\" crmid=\"5201\">"
                + "<accountid>1</accountid><currency>GBP</currency><externalreference>PO-77</externalreference></orders>").Elements().Single();
            Assert.Equal("Success", Crm.Value(updated, "Status"));
            Assert.Equal("Updated", Crm.Value(updated, "Action"));
        }

        [Fact]
        public void CountriesCurrenciesDiscountGroupsAndSettingsComeThroughTheChangeLog()
        {
            // Single requires exactly one country and exactly one currency in the log.
            XElement country = Crm.AllChanges(_site, "countrycode").Single();
            Assert.Equal("GB", (string)country.Element("code"));
            XElement currency = Crm.AllChanges(_site, "currency").Single();
            Assert.Equal("1", (string)currency.Element("rate"));
            // Accounts name their country and currency by the same ids.
            XElement abbey = Crm.AllChanges(_site, "account").First(a => (string)a.Element("name") == "Abbey Supplies");
            // The account's country and currency fields hold the id attributes of those instances.
            Assert.Equal((string)country.Attribute("id"), (string)abbey.Element("countrycodeid"));
            Assert.Equal((string)currency.Attribute("id"), (string)abbey.Element("currencyid"));

            XElement group = Crm.AllChanges(_site, "customerdiscountgroup").Single();
            Assert.Equal("TRADE", (string)group.Element("code"));
            Assert.Equal("Trade customers", (string)group.Element("description"));

            XElement settings = Crm.AllChanges(_site, "erpsettings").Single();
            // Settings come as one instance with id 1, and the flags are compared as the text true
            // or false.
            Assert.Equal("1", (string)settings.Attribute("id"));
            Assert.Equal("true", (string)settings.Element("AutoGenerateOrderNumbers"));
            Assert.Equal("false", (string)settings.Element("AllowProspectQuotes"));
        }

        [Fact]
        public void SyncRemainingCountsQuotesApartFromOrders()
        {
            // A client of FensaTecSyncProgress.asmx, pointed at the fixture's site.
            var client = new FensaTecSyncProgress { Url = _site.BaseUrl + "/FensaTecSyncProgress.asmx" };
            // Returns the record counts in request order, orders first and then quotes.
            System.Func<int[]> count = () => client.CheckSyncRemaining(new EntityRequestList
            {
                Company = "demodata_2",
                EntityRequestEntry = new[] { new EntityRequestEntry { Entity = "orders", OpLock = "" }, new EntityRequestEntry { Entity = "quotes", OpLock = "" } }
            }).EntityResponseEntry.Select(e => e.RecordCount).ToArray();
            // The counts are taken first so the check below is relative to whatever earlier tests
            // left.
            int[] before = count();

            // The quote is the order XML with orders and orderitems renamed. Neither name contains
            // the other, so the two replacements do not interfere.
            XElement created = Crm.Execute(_site, "quotes", Crm.NewOrder("5301").Replace("orders", "quotes").Replace("orderitems", "quoteitems")).Elements().Last();
            Assert.Equal("Success", Crm.Value(created, "Status"));
            // Only the quotes count rises; for example, {4, 1} before becomes {4, 2}.
            Assert.Equal(new[] { before[0], before[1] + 1 }, count());
        }

        [Fact]
        public void RefusedOrderLeavesNoQuoteBehind()
        {
            var client = new FensaTecSyncProgress { Url = _site.BaseUrl + "/FensaTecSyncProgress.asmx" };
            System.Func<int> quotes = () => client.CheckSyncRemaining(new EntityRequestList
            {
                Company = "demodata_2",
                EntityRequestEntry = new[] { new EntityRequestEntry { Entity = "quotes", OpLock = "" } }
            }).EntityResponseEntry.Single().RecordCount;
            // Counted before the refused order, so the check below is relative to earlier tests'
            // quotes.
            int before = quotes();

            // Product 99 does not exist, so the order is refused and what was stored of it is undone.
            XElement refused = Crm.Execute(_site, "orders", Crm.NewOrder("5501").Replace("<productid>1<", "<productid>99<")).Elements().Last();
            // Any status other than Success counts as refused.
            Assert.NotEqual("Success", Crm.Value(refused, "Status"));
            // The quotes count must be the same as before the refused order.
            Assert.Equal(before, quotes());
        }

        [Fact]
        public void SyncRemainingCountsWhatTheCrmPlugInAsksFor()
        {
            // The CRM plug-in's (034) own client of FensaTecSyncProgress.asmx.
            var client = new FensaTecSyncProgress { Url = _site.BaseUrl + "/FensaTecSyncProgress.asmx" };
            // Asks for four entities, including one the site does not know.
            EntityResponseList counts = client.CheckSyncRemaining(new EntityRequestList
            {
                Company = "demodata_2",
                EntityRequestEntry = new[]
                {
                    new EntityRequestEntry { Entity = "newproduct", OpLock = "" },
                    new EntityRequestEntry { Entity = "pricinglist", OpLock = "" },
                    new EntityRequestEntry { Entity = "taxrate", OpLock = "" },
                    new EntityRequestEntry { Entity = "nosuchentity", OpLock = "" }
                }
            });
            Assert.Equal("demodata_2", counts.Company);
            // Counts come back in request order, and the unknown entity gets 0 rather than a
            // fault.
            Assert.Equal(new[] { 2, 2, 1, 0 }, counts.EntityResponseEntry.Select(e => e.RecordCount));
        }
    }
}
