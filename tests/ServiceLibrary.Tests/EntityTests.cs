/*
 * Drives the CRM-facing entities of the service library against ERP data that Seed.Load reloads
 * before each test. Each test builds entities by name through EntityFactory, sends changes as
 * DataChange objects inside a TransactionList, and reads results back through GetChanges.
 * GetChanges takes the token of the last change seen and returns only later changes; an empty
 * token returns all of them. The ERP collection runs this class one test at a time, never
 * alongside other tests in that collection that share the seeded data.
 */
using System.Collections.Generic;
using System.Linq;
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.Framework;
using Xunit;

namespace ServiceLibrary.Tests
{
    [Collection("ERP")]
    public class EntityTests
    {
        public EntityTests()
        {
            Seed.Load();
        }

        /// <summary>
        /// Sends one change and requires exactly one result; Assert.Single fails on none or
        /// several.
        /// </summary>
        private static ERPTransactionResult Execute(Entity entity, DataChange change)
        {
            var list = new TransactionList();
            list.TransactionsList.Add(change);
            return Assert.Single(entity.ExecuteTransactions(list));
        }

        /// <summary>
        /// Copies each value into the change's ChangeList under its key.
        /// </summary>
        private static DataChange Change(string entity, ERPTransactionActionEnum action, Dictionary<string, object> values)
        {
            var change = new DataChange(entity, action);
            foreach (var kv in values)
                change.ChangeList.Add(kv.Key, kv.Value);
            return change;
        }

        [Fact]
        public void CustomerIsCreatedUpdatedAndDeletedFromCrmChanges()
        {
            Entity customers = new EntityFactory().Create("customers");
            // The newest existing token, so the next read sees only what this test changes.
            string token = customers.GetChanges("").DataList.Last().Token;

            ERPTransactionResult created = Execute(customers, Change("account", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "ForeignID", "9001" }, { "Currency", "GBP" }, { "AccountName", "Dale Timber" }, { "AccountReference", "DAL001" }
            }));
            Assert.True(created.Status == ERPTransactionStatusEnum.Success, created.Message);

            ERPDataList changes = customers.GetChanges(token);
            ERPData row = Assert.Single(changes.DataList);
            Assert.Equal("Dale Timber", row.DataList["AccountName"]);

            // An update carries the local ID returned by the create, as well as the CRM's foreign
            // ID.
            ERPTransactionResult updated = Execute(customers, Change("account", ERPTransactionActionEnum.Update, new Dictionary<string, object>
            {
                { "ForeignID", "9001" }, { "LocalID", created.ERPID }, { "Currency", "GBP" }, { "AccountName", "Dale Timber Ltd" }
            }));
            Assert.Equal(ERPTransactionStatusEnum.Success, updated.Status);
            // Reading from the created row's token returns just the rename.
            ERPData renamed = customers.GetChanges(row.Token).DataList.Single();
            Assert.Equal("Dale Timber Ltd", renamed.DataList["AccountName"]);

            ERPTransactionResult deleted = Execute(customers, Change("account", ERPTransactionActionEnum.Delete, new Dictionary<string, object>
            {
                { "ForeignID", "9001" }, { "LocalID", created.ERPID }
            }));
            Assert.Equal(ERPTransactionStatusEnum.Success, deleted.Status);
            // The deletion comes back as a change flagged deleted, keyed by the removed account.
            ERPData removal = customers.GetChanges(renamed.Token).DataList.Single();
            // The deleted flag reads "Y-" followed by the deleted account's ERP ID.
            Assert.Equal("Y-" + created.ERPID, removal.DataList["ERPDeleted"]);
            // A fresh entity reading from the start finds three customers without the deleted
            // flag.
            Assert.Equal(3, new EntityFactory().Create("customers").GetChanges("").DataList.Count(d => !d.DataList.ContainsKey("ERPDeleted")));
        }
    
        [Fact]
        public void ProductChangesFollowTheStockItemsToken()
        {
            Entity products = new EntityFactory().Create("products");
            ERPDataList all = products.GetChanges("");
            Assert.Equal(new[] { "HAM-01", "SAW-01" }, all.DataList.Select(d => d.DataList["Code"]));

            // The item is changed and then deleted in the ERP.
            var saw = new MideRio.Stock.StockItems()["SAW-01"];
            saw.Fields["Name"].Value = "Panel saw 24in";
            saw.Update();
            ERPData changed = products.GetChanges(all.DataList.Last().Token).DataList.Single();
            Assert.Equal("Panel saw 24in", changed.DataList["Name"]);

            var hammer = new MideRio.Stock.StockItems()["HAM-01"];
            hammer.Delete();
            ERPData removed = products.GetChanges(changed.Token).DataList.Single();
            Assert.Equal(ERPChangeTypeEnum.Deleted, removed.ChangeType);
            // The deletion is identified by the item's ERP primary key as text.
            Assert.Equal(hammer.PrimaryKey.GetInt64().ToString(), removed.DataList["ForeignID"]);
        }

        [Fact]
        public void ProductInformationIsReadByItsCode()
        {
            ERPData information = new EntityFactory().Create("products").GetInformationAsObject("SAW-01");
            // Information for a code comes back nested under a StockItem entry.
            Assert.Equal("Panel saw", ((ERPData)information.DataList["StockItem"]).DataList["Name"]);
        }
    
        [Fact]
        public void SalesOrderIsCreatedFromACrmOrderAndReadBack()
        {
            Entity orders = new EntityFactory().Create("orders");
            var line = Change("orderitems", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "ForeignID", "7001" }, { "LineType", MideRio.OrderProcessing.LineTypeEnum.Stock }, { "StockItemPrimaryKey", "1" },
                { "SellingPriceUnit", "1" }, { "LineQuantity", "3" }, { "UnitSellingPrice", "10.00" }, { "DoNotReprice", "false" },
                { "PrintSequenceNumber", "1" }, { "ERPLocation", "1" }
            });
            // Lines nest twice: the line change goes inside an orderitems change, and a list
            // holding that wrapper is the order's own orderitems value.
            var lines = Change("orderitems", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "orderitems", new List<DataChange> { line } }
            });
            ERPTransactionResult created = Execute(orders, Change("orders", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "ForeignID", "5001" }, { "CustomerDbKey", "1" }, { "Currency", "GBP" }, { "Warehouse", "Home" },
                { "BillingAddress", new[] { "1 Abbey Road", "Leeds", "LS1 1AA" } }, { "SOPDocDelAddress", new[] { "1 Abbey Road", "Leeds", "LS1 1AA" } },
                { "orderitems", new List<DataChange> { lines } }
            }));
            Assert.True(created.Status == ERPTransactionStatusEnum.Success, created.Message);

            ERPData order = orders.GetChanges("").DataList.Single();
            Assert.Equal(created.ERPID, order.DataList["PrimaryKey"]);
            // Priced at the request's 10.00 less the customer's 5% line discount, plus 20% tax.
            Assert.Equal(28.50m, order.DataList["TotalNetValue"]);
            // Net is 3 x 9.50 = 28.50; adding 20% tax of 5.70 gives 34.20.
            Assert.Equal(34.20m, order.DataList["TotalGrossValue"]);

            // An update carrying only the two IDs succeeds.
            ERPTransactionResult updated = Execute(orders, Change("orders", ERPTransactionActionEnum.Update, new Dictionary<string, object>
            {
                { "ForeignID", "5001" }, { "LocalID", created.ERPID }
            }));
            Assert.Equal(ERPTransactionStatusEnum.Success, updated.Status);

            // Orders are not deleted from the CRM: the change is refused and no result comes back.
            var delete = new TransactionList();
            delete.TransactionsList.Add(Change("orders", ERPTransactionActionEnum.Delete, new Dictionary<string, object> { { "ForeignID", "5001" }, { "LocalID", created.ERPID } }));
            // The result list comes back empty, so this delete is sent directly rather than
            // through Execute, which requires one result.
            Assert.Empty(orders.ExecuteTransactions(delete));
        }

        [Fact]
        public void OrderLineWithoutAWarehouseTakesTheOrdersWarehouse()
        {
            Entity orders = new EntityFactory().Create("orders");
            // Unlike the previous test's line, this one has no ERPLocation.
            var line = Change("orderitems", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "ForeignID", "7002" }, { "LineType", MideRio.OrderProcessing.LineTypeEnum.Stock }, { "StockItemPrimaryKey", "1" },
                { "SellingPriceUnit", "1" }, { "LineQuantity", "2" }, { "UnitSellingPrice", "10.00" }, { "DoNotReprice", "false" },
                { "PrintSequenceNumber", "1" }
            });
            var lines = Change("orderitems", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "orderitems", new List<DataChange> { line } }
            });
            ERPTransactionResult created = Execute(orders, Change("orders", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "ForeignID", "5002" }, { "CustomerDbKey", "1" }, { "Currency", "GBP" }, { "Warehouse", "1" }, { "CRMDocumentNumber", "CRM-5002" },
                { "BillingAddress", new[] { "1 Abbey Road", "Leeds", "LS1 1AA" } }, { "SOPDocDelAddress", new[] { "1 Abbey Road", "Leeds", "LS1 1AA" } },
                { "orderitems", new List<DataChange> { lines } }
            }));
            Assert.True(created.Status == ERPTransactionStatusEnum.Success, created.Message);
            // 2 x (10.00 less 5%) = 19.00 net.
            Assert.Equal(19.00m, orders.GetChanges("").DataList.Single().DataList["TotalNetValue"]);
        }
    }
}
