using System;
using System.Linq;
using CalraVo.POPAuthorisation.Contracts;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("BackEnd")]
    public class POPAuthorisationTests
    {
        [Fact]
        public void AuthoriserSeesAuthorisesAndQueriesOrders()
        {
            string alice = BackEndFixture.Logon("ALICE", "alice123");
            string bob = BackEndFixture.Logon("BOB", "bob12345");

            BackEndFixture.Call<IPOPAuthorisationServiceChannel, bool>("WSHttpBinding_IPOPAuthorisationService", channel =>
            {
                var list = new GetPurchaseOrdersRequest();
                list.Principal.SessionID = alice;
                Assert.Equal(new[] { "PO0001" }, channel.GetPurchaseOrders(list).Orders.Select(o => o.DocumentNo).ToArray());
                list.Principal.SessionID = bob;
                Assert.Empty(channel.GetPurchaseOrders(list).Orders);
                list.IncludeSuperAuth = true;
                Assert.Equal(2, channel.GetPurchaseOrders(list).Orders.Count);
                var super = new IsSuperAuthoriserRequest();
                super.Principal.SessionID = bob;
                Assert.True(channel.IsSuperAuthoriser(super).IsSuperAuth);

                // 10 x 21.50 + 2 x 64.00 = 343.00 goods, less 5% = 325.85, plus 10.00 charges; tax 20% less 5% plus 2.00.
                var detail = new GetPurchaseOrderDetailRequest { PurchaseOrderID = "PO0001" };
                detail.Principal.SessionID = alice;
                var order = channel.GetPurchaseOrderDetail(detail).Order;
                Assert.Equal(335.85m, order.TotalNetValue);
                Assert.Equal(67.17m, order.TotalTaxValue);
                Assert.Equal(2, order.Lines.Count);

                var authorise = new AuthoriseRequest { PurchaseOrderID = "PO0001" };
                authorise.Principal.SessionID = alice;
                Assert.True(channel.Authorise(authorise).Result.Success);
                Assert.False(channel.Authorise(authorise).Result.Success);

                var query = new QueryRequest { PurchaseOrderID = "PO0002", Reason = "Why three laptops?" };
                query.Principal.SessionID = alice;
                Assert.False(channel.Query(query).Result.Success);
                query.Principal.SessionID = bob;
                Assert.Equal("Queried", channel.Query(query).Result.AuthorisationStatus);

                var notifications = new GetPurchaseOrderNotificationsRequest { PurchaseOrderID = "PO0002" };
                notifications.Principal.SessionID = bob;
                Assert.Equal("Why three laptops?", channel.GetPurchaseOrderNotifications(notifications).Notifications.Last().BodyText);

                var missing = new GetPurchaseOrderRequest { PurchaseOrderID = "PO9999" };
                missing.Principal.SessionID = alice;
                Assert.Null(channel.GetPurchaseOrder(missing).Order.DocumentNo);
                return true;
            });
        }
    }
}
