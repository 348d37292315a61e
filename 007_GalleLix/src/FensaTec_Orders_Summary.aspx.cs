/*
 * Starts an order for a customer: on the first request it loads the customer named by the
 * account_id parameter, fills currency, billing address and header labels, proposes the main
 * address as shipping address, and binds a line items grid. Header values and billing lines are
 * copied into session as they are shown. The continue button later adds the edited shipping lines,
 * delivery details and customer reference, then redirects to the items page, which reads those
 * keys. The grid holds one fixed sample line.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using MideRio.Common;
using MideRio.SalesLedger;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;
using Customers = CalraVo.Services.DataObjects.Customers;

public partial class FensaTec_Orders_Summary : System.Web.UI.Page
{
    /// <summary>
    /// Row type bound to the line items grid in BuildLineItemsTable.
    /// </summary>
    public class CrmOrderItem
    {
        protected int _LineNumber;
        protected bool _RepricingStatus;
        protected string _SynchMessage;
        protected string _ProductName;
        protected Decimal _SellingUnit;
        protected Decimal _Quantity;
        protected Decimal _ListPrice;
        protected Decimal _QuotedPrice;
        protected Decimal _TaxBeforeESD;
        protected Decimal _LineItemDiscount;
        protected Decimal _QuotedPriceSum;
        protected string _Miscellanious;

        public int LineNumber { get { return _LineNumber; } set { _LineNumber = value; } }
        public bool RepricingStatus { get { return _RepricingStatus; } set { _RepricingStatus = value; } }
        public string SynchMessage { get { return _SynchMessage; } set { _SynchMessage = value; } }
        public string ProductName { get { return _ProductName; } set { _ProductName = value; } }
        public Decimal SellingUnit { get { return _SellingUnit; } set { _SellingUnit = value; } }
        public Decimal Quantity { get { return _Quantity; } set { _Quantity = value; } }
        public Decimal ListPrice { get { return _ListPrice; } set { _ListPrice = value; } }
        public Decimal QuotedPrice { get { return _QuotedPrice; } set { _QuotedPrice = value; } }
        public Decimal TaxBeforeESD { get { return _TaxBeforeESD; } set { _TaxBeforeESD = value; } }
        public Decimal LineItemDiscount { get { return _LineItemDiscount; } set { _LineItemDiscount = value; } }
        /// <summary>
        /// Computed on read, e.g. 2.49 × 12 = 29.88 for the sample line.
        /// </summary>
        public Decimal QuotedPriceSum { get { return QuotedPrice * Quantity; } }
        public string Miscellanious { get { return _Miscellanious; } set { _Miscellanious = value; } }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            lb_error.Text = string.Empty;
            using (CRMContext context = new CRMContext(string.Empty, "2", string.Empty, "demodata_2"))
            {
                // On postbacks labels keep view state and session already holds the values, so
                // nothing is reloaded.
                if (!Page.IsPostBack) BuildPageContent();
            }
            ;
        }
        catch (Exception ex)
        {
            Logger.Error("Error in Page_Load.", ex);
            throw ex;
        }
    }

    private void BuildPageContent()
    {
        try
        {
            // An absent or empty parameter becomes 0; a non-numeric one throws a FormatException
            // that is caught below and shown in lb_error.
            String paramAccountID = Request.Params[Constants.ACCOUNT_ID];
            String paramOrderID = Request.Params[Constants.ORDER_ID];
            // The grid is bound before the customer lookup, so it still shows if loading the
            // customer fails.
            BuildLineItemsTable();
            int intAccountID = (String.IsNullOrEmpty(paramAccountID) ? 0 : System.Convert.ToInt32(paramAccountID));
            int intOrderID = (String.IsNullOrEmpty(paramOrderID) ? 0 : System.Convert.ToInt32(paramOrderID));
            Customers customersDAO = new Customers();
            // A null customer or address part throws here, leaving later labels and session keys
            // unset.
            Customer customer = customersDAO.GetCustomer(intAccountID);
            lb_currency.Text = customer.CustomerAccount.Currency.CurrencyISOCode.Code;
            lb_synchStatus.Text = "Not Linked";
            lb_reference.Text = "ORD-835/1";
            lb_opened.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            lb_status.Text = "Active*";
            lb_billingAddress1.Text = customer.MainAddress.AddressLine1;
            lb_billingAddress2.Text = customer.MainAddress.AddressLine2;
            lb_billingAddress3.Text = customer.MainAddress.AddressLine3;
            lb_billingAddress4.Text = customer.MainAddress.AddressLine4;
            lb_billingAddressPostcode.Text = customer.MainAddress.PostCode;
            // Five parts joined by newlines so bt_continue_Click can split them back in the same
            // order.
            tx_shippingAddress.Text = customer.MainAddress.AddressLine1
                + Environment.NewLine + customer.MainAddress.AddressLine2
                + Environment.NewLine + customer.MainAddress.AddressLine3
                + Environment.NewLine + customer.MainAddress.AddressLine4
                + Environment.NewLine + customer.MainAddress.PostCode;
            Session[Constants.ACCOUNT_ID] = intAccountID;
            Session[Constants.ORDER_ID] = intOrderID;
            Session[Constants.BILLING_ADDRESS_1] = lb_billingAddress1.Text;
            Session[Constants.BILLING_ADDRESS_2] = lb_billingAddress2.Text;
            Session[Constants.BILLING_ADDRESS_3] = lb_billingAddress3.Text;
            Session[Constants.BILLING_ADDRESS_4] = lb_billingAddress4.Text;
            Session[Constants.BILLING_ADDRESS_POSTCODE] = lb_billingAddressPostcode.Text;
            Session[Constants.CURRENCY] = lb_currency.Text;
            Session[Constants.SYNCH_STATUS] = lb_synchStatus.Text;
            Session[Constants.REFERENCE] = lb_reference.Text;
            Session[Constants.OPENED] = lb_opened.Text;
            Session[Constants.STATUS] = lb_status.Text;
            // On first load the delivery textboxes hold their initial values; the continue handler
            // stores them again with what the user entered.
            Session[Constants.DELIVERY_DATE] = tx_deliveryDate.Text;
            Session[Constants.DELIVERY_TIME] = tx_deliveryTime.Text;
        }
        catch (Exception exp)
        {
            lb_error.Text = exp.Message;
        }
    }

    /// <summary>
    /// Errors are logged and rethrown wrapped with the method name, so when called from
    /// BuildPageContent the wrapped message ends up in lb_error.
    /// </summary>
    public void BuildLineItemsTable()
    {
        string methodName = "FensaTec_Orders_Summary.BuildLineItemsTable";
        Logger.Debug(String.Format("{0}()", methodName));
        try
        {
            List<CrmOrderItem> orderItemsList = new List<CrmOrderItem>();

            CrmOrderItem item = new CrmOrderItem();
            item.LineItemDiscount = 0.5M;
            item.LineNumber = 1;
            item.ListPrice = 2.99M;
            item.Miscellanious = string.Empty;
            item.ProductName = "Meat slicer";
            item.Quantity = 12.0000M;
            item.QuotedPrice = 2.49M;
            item.RepricingStatus = false;
            item.SellingUnit = 1M;
            item.SynchMessage = "Warehouse stock 23";
            orderItemsList.Add(item);

            uc_LineItems.LineItemsControl.DataSource = orderItemsList;
            uc_LineItems.LineItemsControl.DataBind();

            Logger.Debug(String.Format("{0} complete.", methodName));
        }
        catch (Exception exp)
        {
            string message = String.Format("Exception in {0}: {1}", methodName, exp.Message);
            Logger.Error(message);
            throw new Exception(message, exp);
        }
    }

    protected void bt_continue_Click(object sender, ImageClickEventArgs e)
    {
        // Removing carriage returns first lets both CRLF and LF endings split on '\n'; an empty
        // box yields one empty line.
        string[] shippingAddressLines = tx_shippingAddress.Text.Replace("\r", string.Empty).Split('\n');
        List<String> shippingAddressLinesSanitized = new List<string>();
        foreach (string line in shippingAddressLines)
            shippingAddressLinesSanitized.Add(line);
        // Lines map by position to address 1 to 4 and postcode; missing positions become empty and
        // lines past the fifth are dropped, e.g. three lines leave address 4 and postcode empty.
        Session[Constants.SHIPPING_ADDRESS_1] = (shippingAddressLinesSanitized.Count > 0 ? shippingAddressLinesSanitized[0] : string.Empty);
        Session[Constants.SHIPPING_ADDRESS_2] = (shippingAddressLinesSanitized.Count > 1 ? shippingAddressLinesSanitized[1] : string.Empty);
        Session[Constants.SHIPPING_ADDRESS_3] = (shippingAddressLinesSanitized.Count > 2 ? shippingAddressLinesSanitized[2] : string.Empty);
        Session[Constants.SHIPPING_ADDRESS_4] = (shippingAddressLinesSanitized.Count > 3 ? shippingAddressLinesSanitized[3] : string.Empty);
        Session[Constants.SHIPPING_ADDRESS_POSTCODE] = (shippingAddressLinesSanitized.Count > 4 ? shippingAddressLinesSanitized[4] : string.Empty);
        Session[Constants.DELIVERY_DATE] = tx_deliveryDate.Text;
        Session[Constants.DELIVERY_TIME] = tx_deliveryTime.Text;
        Session[Constants.CUSTOMER_REFERENCE] = tx_customerRef.Text;
        // Redirect ends the response, so every session write must come before it.
        Response.Redirect("Items.aspx");
    }
}
