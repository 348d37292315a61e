/*
 * Shows the order header and addresses gathered on the summary page, reading each value back from
 * session state on the first request only. Missing session entries convert to empty strings, so
 * labels stay blank rather than failing. Shipping lines, delivery date and time and customer
 * reference are present only after the summary page's continue button has been clicked.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class FensaTec_Orders_Items : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Bind values back to the client interface.
        if (!Page.IsPostBack)
        {
            lb_billingAddress1.Text = Convert.ToString(Session[Constants.BILLING_ADDRESS_1]);
            lb_billingAddress2.Text = Convert.ToString(Session[Constants.BILLING_ADDRESS_2]);
            lb_billingAddress3.Text = Convert.ToString(Session[Constants.BILLING_ADDRESS_3]);
            lb_billingAddress4.Text = Convert.ToString(Session[Constants.BILLING_ADDRESS_4]);
            lb_billingAddressPostcode.Text = Convert.ToString(Session[Constants.BILLING_ADDRESS_POSTCODE]);
            lb_shippingAddress1.Text = Convert.ToString(Session[Constants.SHIPPING_ADDRESS_1]);
            lb_shippingAddress2.Text = Convert.ToString(Session[Constants.SHIPPING_ADDRESS_2]);
            lb_shippingAddress3.Text = Convert.ToString(Session[Constants.SHIPPING_ADDRESS_3]);
            lb_shippingAddress4.Text = Convert.ToString(Session[Constants.SHIPPING_ADDRESS_4]);
            lb_shippingAddressPostcode.Text = Convert.ToString(Session[Constants.SHIPPING_ADDRESS_POSTCODE]);
            lb_currency.Text = Convert.ToString(Session[Constants.CURRENCY]);
            lb_customerRef.Text = Convert.ToString(Session[Constants.CUSTOMER_REFERENCE]);
            // Date and time share one label joined by a space, so with neither stored the label
            // holds a single space.
            lb_deliveryDate.Text = Convert.ToString(Session[Constants.DELIVERY_DATE])
                + " " + Convert.ToString(Session[Constants.DELIVERY_TIME]);
            lb_opened.Text = Convert.ToString(Session[Constants.OPENED]);
            lb_reference.Text = Convert.ToString(Session[Constants.REFERENCE]);
            lb_status.Text = Convert.ToString(Session[Constants.STATUS]);
            lb_synchStatus.Text = Convert.ToString(Session[Constants.SYNCH_STATUS]);
        }
    }
}
