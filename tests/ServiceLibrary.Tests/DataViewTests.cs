/*
 * Asks DataView, over the seeded tables, for its view schemas and for filtered, ordered results of
 * three views. It checks the row order and the cell values returned.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CalraVo.Services.BusinessLogic;
using CalraVo.Services.Framework;
using Xunit;

namespace ServiceLibrary.Tests
{
    [Collection("ERP")]
    public class DataViewTests
    {
        public DataViewTests()
        {
            Seed.Load();
        }

        [Fact]
        public void CustomerViewReturnsFilteredRowsInOrder()
        {
            var view = new DataView();

            XmlNode schemas = view.GetViewSchemas();
            // The schemas node holds one Schema element per view, found here by its Name
            // attribute.
            XmlNode customer = schemas.SelectSingleNode("Schema[@Name='CustomerDataView']");
            Assert.NotNull(customer.SelectSingleNode(".//Field[@Name='CustomerAccountNumber']"));

            // The filter value is passed as the string "false", not as a bool.
            var filter = new FilterBy { Name = "AccountIsOnHold", Operator = FilterOperator.Equals, Value = "false" };
            ERPDataList rows = view.GetDataViewResults("CustomerDataView",
                new List<OrderBy> { new OrderBy("CustomerAccountName", false) }, new List<FilterBy> { filter });

            Assert.Equal(new[] { "CAS001", "ABB001" }, rows.DataList.Select(r => (string)r.DataList["CustomerAccountNumber"]));
            // Assert.Equal compares as object here, so the cell must hold a double; a decimal 3800
            // would not count as equal.
            Assert.Equal(3800d, rows.DataList[1].DataList["AvailableCredit"]);

            // The supplier transactions view sorts newest first whatever order is asked for.
            ERPDataList trans = view.GetDataViewResults("SupplierTransactionsDataView",
                new List<OrderBy> { new OrderBy("TransactionDate", true) },
                new List<FilterBy> { new FilterBy { Name = "intforeignid", Operator = FilterOperator.Equals, Value = "1" } });
            Assert.Equal(new[] { "INV-101", "INV-100" }, trans.DataList.Select(r => (string)r.DataList["TransactionReference"]));
            Assert.Equal("Invoice", trans.DataList[0].DataList["SYSTraderTranType"]);
            // Outstanding is goods plus tax less allocated: 500 + 100 - 500 on INV-100.
            Assert.Equal(100m, System.Convert.ToDecimal(trans.DataList[1].DataList["HasOutstandingValue"]));

            // The Like operator treats % as a wildcard, so "Hand%" keeps the product groups whose
            // names start with Hand.
            ERPDataList stock = view.GetDataViewResults("StockItemView",
                new List<OrderBy> { new OrderBy("Code", false) },
                new List<FilterBy> { new FilterBy { Name = "ProductGroupName", Operator = FilterOperator.Like, Value = "Hand%" } });
            Assert.Equal(new[] { "SAW-01", "HAM-01" }, stock.DataList.Select(r => (string)r.DataList["Code"]));
        }
    }
}
