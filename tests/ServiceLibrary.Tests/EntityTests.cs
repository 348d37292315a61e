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

        private static ERPTransactionResult Execute(Entity entity, DataChange change)
        {
            var list = new TransactionList();
            list.TransactionsList.Add(change);
            return Assert.Single(entity.ExecuteTransactions(list));
        }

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
            string token = customers.GetChanges("").DataList.Last().Token;

            ERPTransactionResult created = Execute(customers, Change("account", ERPTransactionActionEnum.Create, new Dictionary<string, object>
            {
                { "ForeignID", "9001" }, { "Currency", "GBP" }, { "AccountName", "Dale Timber" }, { "AccountReference", "DAL001" }
            }));
            Assert.True(created.Status == ERPTransactionStatusEnum.Success, created.Message);

            ERPDataList changes = customers.GetChanges(token);
            ERPData row = Assert.Single(changes.DataList);
            Assert.Equal("Dale Timber", row.DataList["AccountName"]);

            ERPTransactionResult updated = Execute(customers, Change("account", ERPTransactionActionEnum.Update, new Dictionary<string, object>
            {
                { "ForeignID", "9001" }, { "LocalID", created.ERPID }, { "Currency", "GBP" }, { "AccountName", "Dale Timber Ltd" }
            }));
            Assert.Equal(ERPTransactionStatusEnum.Success, updated.Status);
            Assert.Equal("Dale Timber Ltd", customers.GetChanges(row.Token).DataList.Single().DataList["AccountName"]);

            ERPTransactionResult deleted = Execute(customers, Change("account", ERPTransactionActionEnum.Delete, new Dictionary<string, object>
            {
                { "ForeignID", "9001" }, { "LocalID", created.ERPID }
            }));
            Assert.Equal(ERPTransactionStatusEnum.Success, deleted.Status);
            Assert.Equal(3, customers.GetChanges("").DataList.Count(d => d.ChangeType == ERPChangeTypeEnum.Created));
        }
    }
}
