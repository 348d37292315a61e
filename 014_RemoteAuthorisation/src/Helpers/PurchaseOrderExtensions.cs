/*
 * Builds HTML fragments as plain strings for the purchase order views: list headers and rows,
 * supplier and order summaries, totals, authorisation results and notifications. Most come in a
 * full form and a cut-down form for small screens. Every method starts from an empty StringBuilder
 * and appends cells, rows or tables made by HtmlExtensions. Text values pass through helper.Encode
 * before they are placed between tags. Methods that take an order emit nothing when it is null or
 * its DocumentNo is empty, so a view can call them without checking first. Several methods emit
 * only cells or only rows, which leaves the enclosing row or table markup to the calling view.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Text;
using RemoteAuthorisation.ViewModels;

namespace RemoteAuthorisation.Helpers
{
    /// <summary>
    /// Holds only static extension methods on HtmlHelper. None of them keeps state between calls,
    /// so the order in which a view calls them only decides where each string lands in the page.
    /// </summary>
    public static class PurchaseOrderExtensions
    {
        /// <summary>
        /// Returns the document number in bold. For example, DocumentNo "PO1" gives
        /// "&lt;strong&gt;PO1&lt;/strong&gt;" and "A&amp;B" gives
        /// "&lt;strong&gt;A&amp;amp;B&lt;/strong&gt;". A null order or an empty number gives an
        /// empty string.
        /// </summary>
        public static String POPOrderLabel(this HtmlHelper helper, UnauthorisedPurchaseOrder order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendFormat("<strong>{0}</strong>", helper.Encode(order.DocumentNo));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Produces the same output as the overload above but for the detail model, so list and
        /// detail pages render the label identically.
        /// </summary>
        public static String POPOrderLabel(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendFormat("<strong>{0}</strong>", helper.Encode(order.DocumentNo));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Unlike POPOrderLabel, this returns the encoded number without the strong wrapper, for
        /// places where the caller supplies its own markup around it.
        /// </summary>
        public static String POPDocumentNo(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.Append(helper.Encode(order.DocumentNo));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Emits nine header cells, one per line, with no surrounding row element. Their order must
        /// match the cells written by PurchaseOrderListTableRow, or the columns shift under the
        /// wrong headings.
        /// </summary>
        public static String PurchaseOrderListTableHeader(this HtmlHelper helper)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Order Number"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Order Date"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "A/C Ref"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Supplier Name"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Supplier Ref"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Order Placed By"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Order Originator"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Currency"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Total Gross Value"));
            return builder.ToString();
        }

        /// <summary>
        /// Writes the nine cells of one list row in the same order as PurchaseOrderListTableHeader.
        /// The caller wraps them in a row element.
        /// </summary>
        public static String PurchaseOrderListTableRow(this HtmlHelper helper, UnauthorisedPurchaseOrder order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                // The order number becomes a link to the Detail action of the current controller,
                // with DocumentNo as a route value. ActionLink encodes the link text itself, so
                // the number is not passed through Encode here.
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.ActionLink(order.DocumentNo, "Detail", new { DocumentNo = order.DocumentNo })));
                // The date and the gross value go through typed cell helpers rather than Encode,
                // since they are not strings.
                builder.AppendLine(HtmlExtensions.TableDateCell(helper, order.DocumentDate));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.AccountReference)));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.AccountName)));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.SupplierDocumentNo)));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentCreatedBy)));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentOriginatorName)));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.SupplierCurrency)));
                builder.AppendLine(HtmlExtensions.TableValueCell(helper, order.TotalGrossValue));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds a div holding the supplier name and account reference in bold, as "Name (REF)",
        /// followed by an unordered list of address parts.
        /// </summary>
        public static String SupplierDetails(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendLine("<div id=\"supplier\">");
                builder.AppendFormat("<strong>{0} ({1})</strong>\r\n", helper.Encode(order.AccountName), helper.Encode(order.AccountReference));
                builder.AppendLine(HtmlExtensions.StartUnorderedList(helper));
                // Each address part is listed only when it is non-empty, so a supplier with just a
                // post code yields a one-item list. The list start and end tags are still written
                // when all three parts are empty.
                if (!String.IsNullOrEmpty(order.SupplierAddressLine1))
                {
                    builder.Append(HtmlExtensions.ListItem(helper, helper.Encode(order.SupplierAddressLine1)));
                }
                if (!String.IsNullOrEmpty(order.SupplierCity))
                {
                    builder.Append(HtmlExtensions.ListItem(helper, helper.Encode(order.SupplierCity)));
                }
                if (!String.IsNullOrEmpty(order.SupplierPostCode))
                {
                    builder.Append(HtmlExtensions.ListItem(helper, helper.Encode(order.SupplierPostCode)));
                }
                builder.AppendLine(HtmlExtensions.EndUnorderedList(helper));
                builder.AppendLine("</div>");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds a two-column table of label and value rows for the detail page. The labels are
        /// fixed strings, so only the data values are encoded.
        /// </summary>
        public static String OrderSummary(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendLine(HtmlExtensions.StartTable(helper, "Brief purchase order highlights"));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Number"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentNo)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Document Date"));
                builder.AppendLine(HtmlExtensions.TableDateCell(helper, order.DocumentDate));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Currency"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.SupplierCurrency)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Order Taken By"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentCreatedBy)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                // The originator row appears only when a name is present and differs from
                // DocumentCreatedBy. For example, creator "U1" with originator "U1" or "" gives no
                // row, while originator "U2" adds one. The != comparison is ordinal and
                // case-sensitive, so "u1" counts as different from "U1".
                if (!String.IsNullOrEmpty(order.DocumentOriginatorName) && order.DocumentCreatedBy != order.DocumentOriginatorName)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Order Originator"));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentOriginatorName)));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Notifications"));
                // Links to the Notifications action for this document number, using the same route
                // value name as the Detail links.
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.ActionLink("View Notifications", "Notifications", new { DocumentNo = order.DocumentNo })));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.EndTable(helper));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Returns one sentence rather than a table. The same originator rule as OrderSummary picks
        /// between the two formats. The date uses the short-date pattern of the current culture,
        /// and only the document number is made bold.
        /// </summary>
        public static String POPOrderSummary(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                if (!String.IsNullOrEmpty(order.DocumentOriginatorName) && order.DocumentCreatedBy != order.DocumentOriginatorName)
                {
                    builder.AppendFormat("Purchase order <strong>{0}</strong> entered by {1} (originated by {2}) on {3:d}", helper.Encode(order.DocumentNo), helper.Encode(order.DocumentCreatedBy), helper.Encode(order.DocumentOriginatorName), order.DocumentDate);
                }
                else
                {
                    builder.AppendFormat("Purchase order <strong>{0}</strong> entered by {1} on {2:d}", helper.Encode(order.DocumentNo), helper.Encode(order.DocumentCreatedBy), order.DocumentDate);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Builds the totals table. Subtotal rows appear only for positive values, so zero and
        /// negative amounts are left out. The net, tax and gross totals always appear. Amounts use
        /// the TableValueCell overload that takes the encoded currency code alongside the value.
        /// </summary>
        public static String TotalSummary(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendLine(HtmlExtensions.StartTable(helper, "Totals for this purchase order"));
                // The test is strictly greater than zero, so a subtotal of 0.00 is skipped and so
                // is a negative one.
                if (order.SubtotalGoodsValue > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Goods Value"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.SubtotalGoodsValue));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }
                if (order.SubtotalChargesNetValue > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Charges Net Value"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.SubtotalChargesNetValue));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }
                if (order.SubtotalChargesTaxValue > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Charges Tax Value"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.SubtotalChargesTaxValue));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }
                if (order.SubtotalDiscountValue > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Discount Value"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.SubtotalDiscountValue));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }
                if (order.SubtotalLandedCosts > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Landed Costs"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.SubtotalLandedCosts));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }

                // The accrual row follows the same positive-only rule as the subtotals above.
                if (order.TotalAccrualValue > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Total Accrual Value"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.TotalAccrualValue));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }

                // The net, tax and gross rows have no condition, so they appear even when their
                // value is zero.
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Total Net Value"));
                builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.TotalNetValue));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Total Tax Value"));
                builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.TotalTaxValue));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Total Gross Value"));
                builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.TotalGrossValue));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                if (order.TotalAccrualValue > 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Total Accrual Value"));
                    builder.AppendLine(HtmlExtensions.TableValueCell(helper, helper.Encode(order.SupplierCurrency), order.TotalAccrualValue));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }

                // Decimal comparison ignores scale, so 1.0, 1.00 and 1 all count as equal and hide
                // this row. A rate such as 1.185 shows it, through the six-decimal-place cell.
                if (order.ExchangeRate.CompareTo(1.0m) != 0)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Exchange Rate"));
                    builder.AppendLine(HtmlExtensions.TableValue6dpCell(helper, order.ExchangeRate));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }
                builder.AppendLine(HtmlExtensions.EndTable(helper));
                // The closing note is appended after the table but still inside the guarded block,
                // so it appears only when the table does.
                builder.AppendLine("<em>These values may include discounts.</em>");
            }
            return builder.ToString();
        }

        /// <summary>
        /// Shows the outcome of the last authorise or query action. Only null is checked here, not
        /// an empty DocumentNo, so a result with blank fields still renders a table of empty cells.
        /// </summary>
        public static String AuthorisationResult(this HtmlHelper helper, AuthorisationResult result)
        {
            StringBuilder builder = new StringBuilder();
            if (result != null)
            {
                builder.AppendLine(HtmlExtensions.StartTable(helper, "Result from last authorisation or query action"));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Document No"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(result.DocumentNo)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Document Status"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(result.DocumentStatus)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Authorisation Status"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(result.AuthorisationStatus)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Authorisation Result"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(result.StatusDescription)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.EndTable(helper));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Emits five label and value rows but no table start or end. The view opens and closes the
        /// table itself and can list several notifications inside it.
        /// </summary>
        public static String Notification(this HtmlHelper helper, PurchaseOrderNotification notification)
        {
            StringBuilder builder = new StringBuilder();
            if (notification != null)
            {
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "From"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(notification.FromUser)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "To"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(notification.ToUsers)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Date"));
                // The date goes through TableDateCell, while the other four values are encoded
                // strings.
                builder.AppendLine(HtmlExtensions.TableDateCell(helper, notification.NotificationDate));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Subject"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(notification.SubjectText)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Message"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(notification.BodyText)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Cut-down summary for mobile views. It has no document number row and no notifications
        /// link, but adds the supplier account as one combined row.
        /// </summary>
        public static String MobileOrderSummary(this HtmlHelper helper, UnauthorisedPurchaseOrderDetail order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendLine(HtmlExtensions.StartTable(helper, "Brief purchase order highlights"));
                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Document Date"));
                builder.AppendLine(HtmlExtensions.TableDateCell(helper, order.DocumentDate));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Order Taken By"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentCreatedBy)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                if (!String.IsNullOrEmpty(order.DocumentOriginatorName) && order.DocumentCreatedBy != order.DocumentOriginatorName)
                {
                    builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, "Order Originator"));
                    builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.DocumentOriginatorName)));
                    builder.AppendLine(HtmlExtensions.EndTableRow(helper));
                }

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Supplier Account"));
                // The name and reference are formatted first and then encoded as one string, with
                // no space before the bracket, giving for example "Supplier(SUP01)".
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(String.Format("{0}({1})", order.AccountName, order.AccountReference))));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Currency"));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.SupplierCurrency)));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.StartTableRow(helper));
                builder.AppendLine(HtmlExtensions.TableCell(helper, "Total Gross Value"));
                // Passes "left" as an extra argument to TableValueCell, an overload the other
                // methods in this class do not use.
                builder.AppendLine(HtmlExtensions.TableValueCell(helper, order.TotalGrossValue, "left"));
                builder.AppendLine(HtmlExtensions.EndTableRow(helper));

                builder.AppendLine(HtmlExtensions.EndTable(helper));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Three-column header for mobile lists. It must stay in step with
        /// MobilePurchaseOrderListTableRow.
        /// </summary>
        public static String MobilePurchaseOrderListTableHeader(this HtmlHelper helper)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Order Number"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "A/C Ref"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Total Gross Value"));
            return builder.ToString();
        }

        /// <summary>
        /// Writes the order number link, the account reference and the gross value, matching the
        /// three columns of the mobile header.
        /// </summary>
        public static String MobilePurchaseOrderListTableRow(this HtmlHelper helper, UnauthorisedPurchaseOrder order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.ActionLink(order.DocumentNo, "Detail", new { DocumentNo = order.DocumentNo })));
                builder.AppendLine(HtmlExtensions.TableCell(helper, helper.Encode(order.AccountReference)));
                builder.AppendLine(HtmlExtensions.TableValueCell(helper, order.TotalGrossValue));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Renders the whole order as a single link to Detail rather than as table cells.
        /// </summary>
        public static String iPhonePurchaseOrderListItem(this HtmlHelper helper, UnauthorisedPurchaseOrder order)
        {
            StringBuilder builder = new StringBuilder();
            if (order != null && !String.IsNullOrEmpty(order.DocumentNo))
            {
                // The link text joins the number, account reference and currency code with the
                // gross value shown to two decimals with group separators. For example, 1234.5
                // gives "PO1 SUP01 GBP1,234.50" under an English culture. ActionLink encodes this
                // text, and ToString turns the returned HTML string into text the builder can
                // take.
                builder.AppendLine(helper.ActionLink(String.Format("{0} {1} {2}{3:n2}", order.DocumentNo, order.AccountReference, order.SupplierCurrency, order.TotalGrossValue), "Detail", new { DocumentNo = order.DocumentNo }).ToString());
            }
            return builder.ToString();
        }
    }
}
