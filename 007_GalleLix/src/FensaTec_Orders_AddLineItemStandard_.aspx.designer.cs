// The controls that the FensaTec/Orders/AddLineItemStandard.aspx markup declares (the site is precompiled, so
// the page class declares them for the markup's controls to bind to).
public partial class FensaTec_Orders_AddLineItemStandard
{
    protected System.Web.UI.WebControls.Label lb_error;
    protected System.Web.UI.WebControls.DropDownList dp_productFamily;
    protected System.Web.UI.WebControls.DropDownList dp_product;
    protected System.Web.UI.WebControls.DropDownList dp_sellingUnit;
    protected System.Web.UI.WebControls.DropDownList dp_location;
}
