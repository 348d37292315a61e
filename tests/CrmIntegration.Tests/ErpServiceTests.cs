/*
 * Drives the ERP-facing calls of the integration service the way the CRM does and checks their
 * answers against the seeded data. The calls covered are real-time data views, price checks, order
 * pricing, sales-order and stock views, mailed notifications, card processing and the web order
 * pages. Every test shares one running site through the Site collection, so orders created here
 * stay for later tests. For that reason the assertions pick out their own rows by the reference
 * each order gets back. The web-page tests keep the ASP.NET session in a CookieContainer across
 * requests, which the later pages depend on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace CrmIntegration.Tests
{
    /// <summary>
    /// Joins the collection that shares one SiteFixture. xUnit runs the tests of one collection one
    /// at a time, so the single-row checks are not disturbed by other tests creating data at the
    /// same moment.
    /// </summary>
    [Collection("Site")]
    public class ErpServiceTests
    {
        private readonly SiteFixture _site;

        public ErpServiceTests(SiteFixture site)
        {
            _site = site;
        }

        [Fact]
        public void RealTimeDataViewFiltersAndSortsCustomers()
        {
            XElement result = Crm.Result(Crm.Call(_site, "ViewRealTimeData", "<EntityName>CustomerDataView</EntityName>"
                + "<SelectFields><string>CustomerAccountNumber</string></SelectFields>"
                + "<SearchFields><SearchField><Name>AccountIsOnHold</Name><Operator>Equals</Operator><Value>false</Value></SearchField></SearchFields>"
                + "<OrderByFields><OrderFields><Name>CustomerAccountName</Name><Descending>false</Descending></OrderFields></OrderByFields>"
                + "<RowsPerPage>10</RowsPerPage><PageNumber>1</PageNumber>"), "ViewRealTimeData");
            // Each row holds name/value field elements in no namespace. The account number is
            // taken from the field named CustomerAccountNumber, and the expected list follows the
            // ascending account-name order requested.
            var numbers = result.Descendants("row").Select(r => (string)r.Elements("field")
                .Single(f => (string)f.Element("name") == "CustomerAccountNumber").Element("value")).ToList();
            // Brook Engineering is on hold.
            Assert.Equal(new[] { "ABB001", "CAS001" }, numbers);
        }

        [Fact]
        public void CheckPriceUsesTheCustomersBandDiscountAndTax()
        {
            XElement result = Crm.Result(Crm.Call(_site, "CheckPrice", "<PricingInformation><ErpLocation>1</ErpLocation><UomId>1</UomId>"
                + "<DateOpened>2026-12-13T00:00:00</DateOpened><ProductId>1</ProductId><IsQuote>false</IsQuote><DiscountRate>0</DiscountRate>"
                + "<Discount>0</Discount><DiscountSum>0</DiscountSum><Quantity>4</Quantity><QuotedPrice>0</QuotedPrice>"
                + "<QuotedPriceTotal>0</QuotedPriceTotal><Tax>0</Tax><TaxRate>0</TaxRate><DoNotReprice>false</DoNotReprice>"
                + "<ListPrice>0</ListPrice><LineType>i</LineType><AccountId>1</AccountId><Currency>GBP</Currency></PricingInformation>"), "CheckPrice");
            // Trade band 10.00, 5% line discount, 4 off = 38.00 net plus 7.60 tax.
            Assert.Equal("10.00", Crm.Value(result, "ListPrice"));
            // 10.00 less 5% is 9.50 each.
            Assert.Equal("9.50", Crm.Value(result, "QuotedPrice"));
            // 20% of the 38.00 net (4 × 9.50) is 7.60.
            Assert.Equal("7.60", Crm.Value(result, "Tax"));
            Assert.Equal("38.00", Crm.Value(result, "QuotedPriceTotal"));
        }

        [Fact]
        public void PricingDetailsPriceEachLineOfAnOrder()
        {
            XElement result = Crm.Result(Crm.Call(_site, "GetPricingDetails", "<OrderDetails><AccountId>1</AccountId><IsQuote>false</IsQuote>"
                + "<DiscountAmt>0</DiscountAmt><DiscountPC>0</DiscountPC><Opened>2026-12-13T00:00:00</Opened><Currency>GBP</Currency>"
                + "<DoNotReprice>false</DoNotReprice><LineItemDetails><LineItemDetail><LineItemId>1</LineItemId><ProductId>1</ProductId>"
                + "<Quantity>4</Quantity><QuotedPrice>0</QuotedPrice><ListPrice>0</ListPrice><DiscountValue>0</DiscountValue>"
                + "<DiscountPercent>0</DiscountPercent><UomId>1</UomId><LineType>i</LineType><DoNotReprice>false</DoNotReprice>"
                + "<Location>1</Location><QuotedPriceTotal>0</QuotedPriceTotal></LineItemDetail></LineItemDetails></OrderDetails>"), "GetPricingDetails");
            // Result and ErrorMessage report on the request as a whole and are checked before the
            // line figures are read.
            Assert.Equal("true", Crm.Value(result, "Result"));
            Assert.True(string.IsNullOrEmpty(Crm.Value(result, "ErrorMessage")));
            // The single line sent comes back once, keyed by the LineItemId it was sent with.
            XElement line = result.Element(SiteFixture.Sage + "PricingDetailLineItems").Elements().Single();
            Assert.Equal("1", Crm.Value(line, "LineItemId"));
            Assert.Equal("9.50", Crm.Value(line, "QuotedPrice"));
            // DiscountSum covers the whole line: 4 × (10.00 − 9.50) = 2.00.
            Assert.Equal("2.00", Crm.Value(line, "DiscountSum"));
            // The header: 4 x 9.50 = 38.00 net, 20% tax on it.
            Assert.Equal("38.00", Crm.Value(result, "NetAmt"));
            Assert.Equal("7.60", Crm.Value(result, "Tax"));
            // Gross is net plus tax: 38.00 + 7.60 = 45.60.
            Assert.Equal("45.60", Crm.Value(result, "GrossAmt"));
        }

        [Fact]
        public void SalesOrderViewsListACreatedOrderAndItsLine()
        {
            // Execute lists the line results before the order's own, so the last element is the
            // order. Its Message holds the document number that the views are searched by.
            string reference = Crm.Value(Crm.Execute(_site, "orders", Crm.NewOrder("5401")).Elements().Last(), "Message");
            // The row of a data view whose field holds the new order's number, as field name -> value.
            Func<string, string, Func<string, string>> row = (view, field) =>
            {
                // Fetches up to 100 unfiltered rows of the view and requires exactly one whose
                // given field equals that number.
                XElement found = Crm.Result(Crm.Call(_site, "ViewRealTimeData", "<EntityName>" + view + "</EntityName><SelectFields /><SearchFields />"
                    + "<OrderByFields /><RowsPerPage>100</RowsPerPage><PageNumber>1</PageNumber>"), "ViewRealTimeData").Descendants("row")
                    .Single(r => r.Elements("field").Any(f => (string)f.Element("name") == field && (string)f.Element("value") == reference));
                // The returned function looks up any other field of the found row by name and
                // fails if that name is absent.
                return name => (string)found.Elements("field").Single(f => (string)f.Element("name") == name).Element("value");
            };

            // The same order is checked through three views. Their field names differ in prefix
            // and case and must be given exactly.
            Func<string, string> order = row("SalesOrdersDataView", "s200sooh_DocumentNo");
            Assert.Equal("Live", order("s200sooh_DocumentStatus"));
            Assert.Equal("Sales order", order("s200sooh_DocumentType"));
            Func<string, string> header = row("SalesOrderDataView", "s200sooh_DocumentNo");
            Assert.Equal("Live", header("s200sooh_DocumentStatus"));
            Assert.Equal("crm", header("s200sooh_CreatedBy"));
            Assert.Equal(header("s200sooh_DocumentGrossValue"), header("s200sooh_DocumentGrossIncSettValue"));
            Func<string, string> line = row("CustomerSalesOrdersLinesView", "S200csool_DocumentNo");
            // Three hammers at 9.50, the 10.00 price less the account's 5% discount, give 28.50.
            Assert.Equal("28.50", line("S200csool_LineTotalValue"));
            Assert.Equal("HAM-01", line("S200csool_ItemCode"));
            Assert.Equal("Claw hammer", line("S200csool_ItemDescription"));
            Assert.Equal("Standard", line("S200csool_LineType"));
            Assert.Equal("0", line("S200csool_AllocatedQuantity"));
        }

        [Fact]
        public void StockAvailabilityGivesAnOrderedItemsWarehouseOnce()
        {
            // Two more orders of item 1 are placed first, so the view has several order lines for
            // the same item.
            Crm.Execute(_site, "orders", Crm.NewOrder("5402"));
            Crm.Execute(_site, "orders", Crm.NewOrder("5403"));
            XElement result = Crm.Result(Crm.Call(_site, "ViewRealTimeData", "<EntityName>StockAvailabilityDataView</EntityName><SelectFields />"
                + "<SearchFields><SearchField><Name>itemid</Name><Operator>Equals</Operator><Value>1</Value></SearchField></SearchFields>"
                + "<OrderByFields /><RowsPerPage>100</RowsPerPage><PageNumber>1</PageNumber>"), "ViewRealTimeData");
            // Single asserts that the item's order lines give one row for its warehouse rather
            // than one row per order.
            XElement stock = result.Descendants("row").Single();
            Func<string, string> field = name => (string)stock.Elements("field").Single(f => (string)f.Element("name") == name).Element("value");
            Assert.Equal("1", field("ItemID"));
            Assert.Equal("Home", field("S200stock_WarehouseName"));
            Assert.Equal("40", field("S200stock_QuantityInStock"));
            Assert.Equal("15", field("S200stock_QuantityOnOrder"));
        }

        [Fact]
        public void NotificationsAreMailedForEachCompany()
        {
            // Calls the notification service in its own namespace with an empty SOAP header, then
            // checks the mail it sent to the fixture's SMTP sink.
            XElement envelope = _site.Call("SageNotificationsService.asmx", SiteFixture.Vendor, "SendNotifications", "",
                "<SendNotifications xmlns=\"http://www.vendor.example\" />");
            // The fault is checked directly, because this response is not read through Crm.Result.
            Assert.Empty(envelope.Descendants("faultstring"));

            // Assert.Single requires the sink to hold exactly one message and returns it as raw
            // text.
            string mail = Assert.Single(_site.Smtp.Messages);
            Assert.Contains("To: \"Dana Approver\" <dana@example.test>", mail);
            Assert.Contains("Subject: Purchase order 0000000042 needs authorising", mail);
            // The body starts after the first blank line and is base64-encoded UTF-8. Decoding it
            // lets the link be searched as plain text.
            string body = Encoding.UTF8.GetString(Convert.FromBase64String(mail.Substring(mail.IndexOf("\n\n") + 2)));
            Assert.Contains("UnauthorisedPurchaseOrder/Detail/0000000042?CompanyName=demodata_2", body);
        }

        [Fact]
        public void TransactionIdsAreNewGuids()
        {
            // Goes to the card processing service rather than the one Crm.Call uses, and sends no
            // header.
            XElement first = _site.Call("SageCardProcessing.asmx", SiteFixture.Sage, "GetTransactionID", "", "<GetTransactionID xmlns=\"http://www.sage.com\" />");
            XElement second = _site.Call("SageCardProcessing.asmx", SiteFixture.Sage, "GetTransactionID", "", "<GetTransactionID xmlns=\"http://www.sage.com\" />");
            // Guid.Parse throws on text that is not a GUID, so this also checks the format of each
            // result.
            Guid a = Guid.Parse(Crm.Result(first, "GetTransactionID").Value), b = Guid.Parse(Crm.Result(second, "GetTransactionID").Value);
            Assert.NotEqual(a, b);
        }

        [Fact]
        public void CardPaymentIsSentAndDeclinedByTheGateway()
        {
            // Sends a full payment request, which the assertions expect the gateway to decline.
            XElement envelope = _site.Call("SageCardProcessing.asmx", SiteFixture.Sage, "ProcessTransaction", "",
                "<ProcessTransaction xmlns=\"http://www.sage.com\"><oRequest><TransactionID>TX-1001</TransactionID>"
                + "<TransactionType>Payment</TransactionType><CompanyName>demodata_2</CompanyName><CompanyNumber>1</CompanyNumber>"
                + "<Username>crm</Username><Description>Order 0000000001</Description><Amount>59.99</Amount><Currency>GBP</Currency>"
                + "<CardHolder>A N Other</CardHolder><CardNumber>4929000000006</CardNumber><ExpiryDate>1230</ExpiryDate><CV2>123</CV2>"
                + "<CardType>VISA</CardType></oRequest></ProcessTransaction>");
            XElement result = Crm.Result(envelope, "ProcessTransaction");
            Assert.Equal("Declined", Crm.Value(result, "Status"));
            Assert.Equal("1", Crm.Value(result, "ErrorCode"));
            // The processor's id echoes the request's TransactionID wrapped in braces.
            Assert.Equal("{TX-1001}", Crm.Value(result, "ProcessorTransactionId"));
        }

        [Fact]
        public void OrderPagesRenderForASeededCustomer()
        {
            // One container is shared by the three pages so they send the same ASP.NET session
            // cookie. This lets Items.aspx and AddLineItemStandard.aspx show what Summary.aspx
            // stored for account 1.
            var cookies = new CookieContainer();
            string summary = _site.Get("/FensaTec/Orders/Summary.aspx?account_id=1", cookies);
            Assert.Contains(">1 Abbey Road</span>", summary);
            Assert.Contains(">LS1 1AA</span>", summary);
            Assert.Contains(">GBP</span>", summary);
            Assert.Contains("<td>Meat slicer</td>", summary);

            // The items page shows what the summary put in the session.
            string items = _site.Get("/FensaTec/Orders/Items.aspx", cookies);
            Assert.Contains("lb_billingAddress1\">1 Abbey Road</span>", items);
            Assert.Contains("lb_currency\">GBP</span>", items);

            string addLine = _site.Get("/FensaTec/Orders/AddLineItemStandard.aspx", cookies);
            // The line-item page lists seeded entries as options, each with its id as the value.
            Assert.Contains("<option value=\"1\">Hand tools</option>", addLine);
            Assert.Contains("<option value=\"2\">Panel saw</option>", addLine);
        }

        [Fact]
        public void ContinueKeepsEachShippingAddressLineInItsPlace()
        {
            var cookies = new CookieContainer();
            string summary = _site.Get("/FensaTec/Orders/Summary.aspx?account_id=1", cookies);
            var form = new Dictionary<string, string>();
            // Copies every hidden input, such as the ASP.NET view state, so the postback carries
            // the page's state. Attribute values are HTML-decoded because Post URL-encodes them
            // again.
            foreach (Match input in Regex.Matches(summary, "<input [^>]*type=\"hidden\"[^>]*>"))
            {
                form[Regex.Match(input.Value, "name=\"([^\"]*)\"").Groups[1].Value] = WebUtility.HtmlDecode(Regex.Match(input.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            // The seeded customer's second to fourth address lines are empty; a browser sends the lines with CR LF.
            form[Regex.Match(summary, "<textarea [^>]*name=\"([^\"]*tx_shippingAddress)\"").Groups[1].Value] = "1 Abbey Road\r\n\r\n\r\n\r\nLS1 1AA";
            // The continue control is an image button, which ASP.NET recognises on postback from
            // the name.x and name.y click coordinates.
            string button = Regex.Match(summary, "<input [^>]*name=\"([^\"]*bt_continue)\"").Groups[1].Value;
            form[button + ".x"] = "5";
            form[button + ".y"] = "5";

            // The page the post ends on must be the items page.
            string items = _site.Post("/FensaTec/Orders/Summary.aspx?account_id=1", form, cookies);
            // The five lines sent split into 1 Abbey Road, three empty lines and LS1 1AA. The
            // checks expect the first line, an empty second line, and the postcode in its own
            // field rather than shifted up.
            Assert.Contains("lb_shippingAddress1\">1 Abbey Road</span>", items);
            Assert.Contains("lb_shippingAddress2\"></span>", items);
            Assert.Contains("lb_shippingAddressPostcode\">LS1 1AA</span>", items);
        }
    }
}
