/*
 * Builds the header and row cells for a purchase order's line table, in a full layout and a mobile
 * layout. The results are plain strings that views place inside their own row and table markup.
 * Text fields are encoded before use, and numeric fields go through the value cells of
 * HtmlExtensions.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using RemoteAuthorisation.ViewModels;

namespace RemoteAuthorisation.Helpers
{
    public static class PurchaseOrderLineExtensions
    {
        /// <summary>
        /// Emits nine header cells in the same order as PurchaseOrderLineTableRow, one per line.
        /// </summary>
        public static String PurchaseOrderLineTableHeader(this HtmlHelper helper)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Code"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Description"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Quantity"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Buying Unit"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Price"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Pricing Unit"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Total Tax Value"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Net Value"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Warehouse"));
            return builder.ToString();
        }

        /// <summary>
        /// A null line gives an empty string. Cells are joined with Append rather than AppendLine,
        /// so unlike the header the row has no line breaks between its cells.
        /// </summary>
        public static String PurchaseOrderLineTableRow(this HtmlHelper helper, UnauthorisedPurchaseOrderLine oLine)
        {
            StringBuilder builder = new StringBuilder();
            if (oLine != null)
            {
                builder.Append(HtmlExtensions.TableCell(helper, helper.Encode(oLine.ItemCode)));
                builder.Append(HtmlExtensions.TableCell(helper, helper.Encode(oLine.ItemDescription)));
                // Quantity and unit price use the five-decimal-place cell, while tax and line
                // value use the plain value cell.
                builder.Append(HtmlExtensions.TableValue5dpCell(helper, oLine.LineQuantity));
                builder.Append(HtmlExtensions.TableCell(helper, helper.Encode(oLine.BuyingUnitDescription)));
                builder.Append(HtmlExtensions.TableValue5dpCell(helper, oLine.UnitBuyingPrice));
                builder.Append(HtmlExtensions.TableCell(helper, helper.Encode(oLine.PricingUnitDescription)));
                builder.Append(HtmlExtensions.TableValueCell(helper, oLine.LineTaxValue));
                // The column headed "Net Value" is filled from LineTotalValue.
                builder.Append(HtmlExtensions.TableValueCell(helper, oLine.LineTotalValue));
                builder.Append(HtmlExtensions.TableCell(helper, helper.Encode(oLine.WarehouseName)));
            }
            return builder.ToString();
        }

        /// <summary>
        /// The mobile header keeps four of the nine columns. It must match
        /// MobilePurchaseOrderLineTableRow.
        /// </summary>
        public static String MobilePurchaseOrderLineTableHeader(this HtmlHelper helper)
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Description"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Quantity"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Price"));
            builder.AppendLine(HtmlExtensions.TableHeaderCell(helper, "Net Value"));
            return builder.ToString();
        }

        /// <summary>
        /// Drops the code, units, tax and warehouse cells, keeping description, quantity, price and
        /// line value in header order.
        /// </summary>
        public static String MobilePurchaseOrderLineTableRow(this HtmlHelper helper, UnauthorisedPurchaseOrderLine oLine)
        {
            StringBuilder builder = new StringBuilder();
            if (oLine != null)
            {
                builder.Append(HtmlExtensions.TableCell(helper, helper.Encode(oLine.ItemDescription)));
                builder.Append(HtmlExtensions.TableValue5dpCell(helper, oLine.LineQuantity));
                builder.Append(HtmlExtensions.TableValue5dpCell(helper, oLine.UnitBuyingPrice));
                builder.Append(HtmlExtensions.TableValueCell(helper, oLine.LineTotalValue));
            }
            return builder.ToString();
        }
    }
}
