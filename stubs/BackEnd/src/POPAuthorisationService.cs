// Stand-in implementation of CalraVo.POPAuthorisation.Contracts.IPOPAuthorisationService: the
// company's purchase orders awaiting authorisation, their notifications, Authorise and Query.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using CalraVo.POPAuthorisation.Contracts;
using TalteTix.POP;

namespace Stubs.BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, IncludeExceptionDetailInFaults = true)]
    public class POPAuthorisationService : ServiceBase, IPOPAuthorisationService
    {
        private const string Awaiting = "Awaiting Authorisation";

        public POPAuthorisationService(Store store) : base(store) { }

        public GetPurchaseOrdersResponse GetPurchaseOrders(GetPurchaseOrdersRequest request)
        {
            return Run(request, session =>
            {
                var response = new GetPurchaseOrdersResponse();
                response.Orders.AddRange(session.RequireCompany().Orders
                    .Where(o => o.AuthorisationStatus == Awaiting
                                && (IsAuthoriser(session, o) || (request.IncludeSuperAuth && session.User.SuperAuthoriser)))
                    .OrderBy(o => o.Seed.DocumentDate)
                    .Select(o => Summary(o)));
                return response;
            });
        }

        public GetPurchaseOrderResponse GetPurchaseOrder(GetPurchaseOrderRequest request)
        {
            return Run(request, session =>
            {
                var order = Find(session, request.PurchaseOrderID);
                return new GetPurchaseOrderResponse { Order = order == null ? new UnauthorisedPurchaseOrderDTO() : Summary(order) };
            });
        }

        public GetPurchaseOrderDetailResponse GetPurchaseOrderDetail(GetPurchaseOrderDetailRequest request)
        {
            return Run(request, session =>
            {
                var order = Find(session, request.PurchaseOrderID);
                return new GetPurchaseOrderDetailResponse
                {
                    Order = order == null
                        ? new UnauthorisedPurchaseOrderDetailDTO { Lines = new List<UnauthorisedPurchaseOrderLineDTO>(), ExtraInfo = new List<string>() }
                        : Detail(order)
                };
            });
        }

        public GetPurchaseOrderNotificationsResponse GetPurchaseOrderNotifications(GetPurchaseOrderNotificationsRequest request)
        {
            return Run(request, session =>
            {
                var response = new GetPurchaseOrderNotificationsResponse();
                var order = Find(session, request.PurchaseOrderID);
                if (order != null)
                {
                    response.Notifications.AddRange(order.Notifications.OrderBy(n => n.Date).Select(n => new PurchaseOrderNotificationDTO
                    {
                        FromUser = n.From,
                        ToUsers = n.To,
                        SubjectText = n.Subject,
                        BodyText = n.Body,
                        NotificationDate = n.Date
                    }));
                }
                return response;
            });
        }

        public QueryResponse Query(QueryRequest request)
        {
            return Run(request, session =>
            {
                var order = Find(session, request.PurchaseOrderID);
                string problem = Check(session, order);
                if (problem == null && string.IsNullOrEmpty(request.Reason))
                {
                    problem = "A reason is required to query an order.";
                }
                if (problem == null)
                {
                    order.AuthorisationStatus = "Queried";
                    Notify(order, session.User.Name, order.Seed.Originator,
                        string.Format("Purchase order {0} queried", order.Seed.DocumentNo), request.Reason);
                }
                return new QueryResponse { Result = Result(order, problem) };
            });
        }

        public AuthoriseResponse Authorise(AuthoriseRequest request)
        {
            return Run(request, session =>
            {
                var order = Find(session, request.PurchaseOrderID);
                string problem = Check(session, order);
                if (problem == null)
                {
                    order.AuthorisationStatus = "Authorised";
                    order.DocumentStatus = "Live";
                    Notify(order, session.User.Name, order.Seed.Originator,
                        string.Format("Purchase order {0} authorised", order.Seed.DocumentNo),
                        string.Format("Purchase order {0} was authorised by {1}.", order.Seed.DocumentNo, session.User.Name));
                }
                return new AuthoriseResponse { Result = Result(order, problem) };
            });
        }

        public IsSuperAuthoriserResponse IsSuperAuthoriser(IsSuperAuthoriserRequest request)
        {
            return Run(request, session => new IsSuperAuthoriserResponse { IsSuperAuth = session.User.SuperAuthoriser });
        }

        private static PurchaseOrder Find(Session session, string documentNo)
        {
            return session.RequireCompany().Orders.FirstOrDefault(o => string.Equals(o.Seed.DocumentNo, documentNo, StringComparison.OrdinalIgnoreCase));
        }

        private static bool IsAuthoriser(Session session, PurchaseOrder order)
        {
            return (order.Seed.Authorisers ?? string.Empty).Split(',')
                .Any(a => string.Equals(a.Trim(), session.User.Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Why the user may not act on the order now, or null.</summary>
        private static string Check(Session session, PurchaseOrder order)
        {
            if (order == null)
            {
                return "The purchase order does not exist.";
            }
            if (!IsAuthoriser(session, order) && !session.User.SuperAuthoriser)
            {
                return "You are not an authoriser of this purchase order.";
            }
            if (order.AuthorisationStatus != Awaiting)
            {
                return string.Format("The purchase order is {0}.", order.AuthorisationStatus.ToLowerInvariant());
            }
            return null;
        }

        private void Notify(PurchaseOrder order, string from, string to, string subject, string body)
        {
            order.Notifications.Add(new SeedNotification { From = from, To = to, Subject = subject, Body = body, Date = DateTime.Now });
            Store.Send(to, subject, body);
        }

        private static AuthorisationResultDTO Result(PurchaseOrder order, string problem)
        {
            var result = new AuthorisationResultDTO { Success = problem == null, StatusDescription = problem };
            if (order != null)
            {
                result.AuthorisationStatus = order.AuthorisationStatus;
                result.DocumentNo = order.Seed.DocumentNo;
                result.DocumentStatus = order.DocumentStatus;
                result.SupplierName = order.Seed.AccountName;
                result.SupplierAccountRef = order.Seed.AccountReference;
                result.SupplierDocumentNo = order.Seed.SupplierDocumentNo;
                result.TotalGrossValue = Totals(order.Seed).Gross;
                if (problem == null)
                {
                    result.StatusDescription = string.Format("Purchase order {0} is {1}.", order.Seed.DocumentNo, order.AuthorisationStatus.ToLowerInvariant());
                }
            }
            return result;
        }

        private static UnauthorisedPurchaseOrderDTO Summary(PurchaseOrder order)
        {
            var o = order.Seed;
            return new UnauthorisedPurchaseOrderDTO
            {
                DocumentNo = o.DocumentNo,
                DocumentDate = o.DocumentDate,
                SupplierDocumentNo = o.SupplierDocumentNo,
                SupplierCurrency = o.SupplierCurrency,
                AccountReference = o.AccountReference,
                AccountName = o.AccountName,
                DocumentCreatedBy = o.CreatedBy,
                DocumentOriginatorName = o.Originator,
                TotalGrossValue = Totals(o).Gross
            };
        }

        private static UnauthorisedPurchaseOrderDetailDTO Detail(PurchaseOrder order)
        {
            var o = order.Seed;
            var t = Totals(o);
            return new UnauthorisedPurchaseOrderDetailDTO
            {
                DocumentNo = o.DocumentNo,
                DocumentDate = o.DocumentDate,
                SupplierDocumentNo = o.SupplierDocumentNo,
                SupplierAddressLine1 = o.AddressLine1,
                SupplierAddressLine2 = o.AddressLine2,
                SupplierCity = o.City,
                SupplierPostCode = o.PostCode,
                SupplierCountry = o.Country,
                SupplierTelephone = o.Telephone,
                SupplierCurrency = o.SupplierCurrency,
                AccountReference = o.AccountReference,
                AccountName = o.AccountName,
                DocumentCreatedBy = o.CreatedBy,
                DocumentOriginatorName = o.Originator,
                SubtotalGoodsValue = t.Goods,
                SubtotalChargesNetValue = o.ChargesNet,
                SubtotalChargesTaxValue = o.ChargesTax,
                SubtotalDiscountValue = t.Discount,
                DocumentDiscountPercent = o.DiscountPercent,
                DocumentDiscountPercentValue = t.Discount,
                TotalNetValue = t.Net,
                TotalTaxValue = t.Tax,
                TotalGrossValue = t.Gross,
                TotalAccrualValue = t.Net,
                ExchangeRate = o.ExchangeRate,
                Lines = o.Lines.Select(l => new UnauthorisedPurchaseOrderLineDTO
                {
                    ItemCode = l.ItemCode,
                    ItemDescription = l.ItemDescription,
                    LineQuantity = l.Quantity,
                    UnitBuyingPrice = l.UnitPrice,
                    BuyingUnitDescription = l.BuyingUnit,
                    PricingUnitDescription = l.PricingUnit ?? l.BuyingUnit,
                    LineTaxValue = LineTax(l),
                    LineTotalValue = LineNet(l),
                    WarehouseName = l.Warehouse
                }).ToList(),
                ExtraInfo = new List<string>(o.ExtraInfo)
            };
        }

        private static decimal LineNet(SeedPurchaseOrderLine line)
        {
            return Math.Round(line.Quantity * line.UnitPrice, 2);
        }

        private static decimal LineTax(SeedPurchaseOrderLine line)
        {
            return Math.Round(LineNet(line) * line.TaxRate / 100, 2);
        }

        /// <summary>Goods from the lines, less the document discount, plus charges; tax likewise.</summary>
        internal static (decimal Goods, decimal Discount, decimal Net, decimal Tax, decimal Gross) Totals(SeedPurchaseOrder order)
        {
            decimal goods = order.Lines.Sum(LineNet);
            decimal discount = Math.Round(goods * order.DiscountPercent / 100, 2);
            decimal lineTax = order.Lines.Sum(LineTax);
            decimal tax = Math.Round(lineTax * (100 - order.DiscountPercent) / 100, 2) + order.ChargesTax;
            decimal net = goods - discount + order.ChargesNet;
            return (goods, discount, net, tax, net + tax);
        }
    }
}
