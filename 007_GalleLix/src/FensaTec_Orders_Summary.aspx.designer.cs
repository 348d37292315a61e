// The controls that the FensaTec/Orders/Summary.aspx markup declares (the site is precompiled, so the page class
// declares them for the markup's controls to bind to).
public partial class FensaTec_Orders_Summary
{
    protected System.Web.UI.WebControls.Label lb_error;
    protected System.Web.UI.WebControls.Label lb_currency;
    protected System.Web.UI.WebControls.Label lb_synchStatus;
    protected System.Web.UI.WebControls.Label lb_reference;
    protected System.Web.UI.WebControls.Label lb_opened;
    protected System.Web.UI.WebControls.Label lb_status;
    protected System.Web.UI.WebControls.Label lb_billingAddress1;
    protected System.Web.UI.WebControls.Label lb_billingAddress2;
    protected System.Web.UI.WebControls.Label lb_billingAddress3;
    protected System.Web.UI.WebControls.Label lb_billingAddress4;
    protected System.Web.UI.WebControls.Label lb_billingAddressPostcode;
    protected System.Web.UI.WebControls.TextBox tx_shippingAddress;
    protected System.Web.UI.WebControls.TextBox tx_deliveryDate;
    protected System.Web.UI.WebControls.TextBox tx_deliveryTime;
    protected System.Web.UI.WebControls.TextBox tx_customerRef;
    protected FensaTec_UserControls_LineItemsTable uc_LineItems;
}
