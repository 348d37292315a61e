/*
 * Builds the body of a purchase order notification. NotificationContext supplies the people and
 * the optional authorisation link, and IFormatPOPNotification lets a caller pick a formatter by
 * its FormatType. The HTML formatter writes a fixed page: a heading with the document number, a
 * table of supplier, date and total, then optional rows and a link taken from the context. Every
 * value that comes from the order or the context passes through Encode; the row labels are
 * literals and are not encoded. A null context leaves only the order's own rows.
 */
using System;
using System.Net;
using System.Text;
using MideRio.POP;

namespace CalraVo.Services.Notifications
{
    /// <summary>
    /// HtmlPOPNotificationFormatter reports Html.
    /// </summary>
    public enum EmailFormatTypeEnum
    {
        EmailFormatTypeText,
        Html
    }

    /// <summary>A person named in a notification.</summary>
    public class NotificationParty
    {
        public string Name { get; set; }
        public string EmailAddress { get; set; }
    }

    /// <summary>What a notification's text is built with besides the order itself.</summary>
    public class NotificationContext
    {
        /// <summary>
        /// Both parties start as empty objects so Generate can read their Name without a null
        /// check, as long as nobody sets a party to null.
        /// </summary>
        public NotificationContext()
        {
            OrderTaker = new NotificationParty();
            OrderOriginator = new NotificationParty();
        }

        public bool IncludeAuthorisationLink { get; set; }
        public Uri AuthorisationLink { get; set; }
        public NotificationParty OrderTaker { get; set; }
        public NotificationParty OrderOriginator { get; set; }
    }

    /// <summary>Builds the body of a purchase order notification.</summary>
    public interface IFormatPOPNotification
    {
        EmailFormatTypeEnum FormatType { get; }
        string Generate(POPOrder order, NotificationContext context);
    }

    /// <summary>
    /// The HTML body of a purchase order notification: the order's number, supplier, date and total, who
    /// raised it, and (when asked for) the link to authorise it.
    /// </summary>
    public class HtmlPOPNotificationFormatter : IFormatPOPNotification
    {
        public EmailFormatTypeEnum FormatType
        {
            get { return EmailFormatTypeEnum.Html; }
        }

        public string Generate(POPOrder order, NotificationContext context)
        {
            var html = new StringBuilder();
            html.Append("<html><body>");
            html.AppendFormat("<p>Purchase order <b>{0}</b></p>", Encode(order.DocumentNo));
            html.Append("<table>");
            Row(html, "Supplier", order.SupplierName);
            Row(html, "Date", order.DocumentDate.ToString("dd/MM/yyyy"));
            // Always two decimals, so 1234.5 shows as 1234.50; the decimal mark follows the
            // current culture.
            Row(html, "Total", order.TotalGrossValue.ToString("0.00"));
            // A party row is added only with a context and a non-empty name, so an unnamed party
            // leaves no blank row.
            if (context != null && !string.IsNullOrEmpty(context.OrderTaker.Name))
                Row(html, "Entered by", context.OrderTaker.Name);
            if (context != null && !string.IsNullOrEmpty(context.OrderOriginator.Name))
                Row(html, "Originator", context.OrderOriginator.Name);
            html.Append("</table>");
            // The link appears only when the context asks for it and also supplies a Uri; either
            // one alone adds nothing.
            if (context != null && context.IncludeAuthorisationLink && context.AuthorisationLink != null)
                html.AppendFormat("<p><a href=\"{0}\">Authorise or decline this order</a></p>", Encode(context.AuthorisationLink.ToString()));
            html.Append("</body></html>");
            return html.ToString();
        }

        private static void Row(StringBuilder html, string label, string value)
        {
            // Only the value is encoded, because the labels passed in are fixed text.
            html.AppendFormat("<tr><td>{0}</td><td>{1}</td></tr>", label, Encode(value));
        }

        private static string Encode(string value)
        {
            // Null becomes an empty string, so a missing supplier name still gives a row, with an
            // empty cell.
            return WebUtility.HtmlEncode(value ?? "");
        }
    }
}
