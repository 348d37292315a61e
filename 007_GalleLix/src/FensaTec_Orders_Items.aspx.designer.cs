// The controls that the FensaTec/Orders/Items.aspx markup declares (the site is precompiled, so the page class
// declares them for the markup's controls to bind to).
public partial class FensaTec_Orders_Items
{
    protected System.Web.UI.WebControls.Label lb_billingAddress1;
    protected System.Web.UI.WebControls.Label lb_billingAddress2;
    protected System.Web.UI.WebControls.Label lb_billingAddress3;
    protected System.Web.UI.WebControls.Label lb_billingAddress4;
    protected System.Web.UI.WebControls.Label lb_billingAddressPostcode;
    protected System.Web.UI.WebControls.Label lb_shippingAddress1;
    protected System.Web.UI.WebControls.Label lb_shippingAddress2;
    protected System.Web.UI.WebControls.Label lb_shippingAddress3;
    protected System.Web.UI.WebControls.Label lb_shippingAddress4;
    protected System.Web.UI.WebControls.Label lb_shippingAddressPostcode;
    protected System.Web.UI.WebControls.Label lb_currency;
    protected System.Web.UI.WebControls.Label lb_customerRef;
    protected System.Web.UI.WebControls.Label lb_deliveryDate;
    protected System.Web.UI.WebControls.Label lb_opened;
    protected System.Web.UI.WebControls.Label lb_reference;
    protected System.Web.UI.WebControls.Label lb_status;
    protected System.Web.UI.WebControls.Label lb_synchStatus;
}
