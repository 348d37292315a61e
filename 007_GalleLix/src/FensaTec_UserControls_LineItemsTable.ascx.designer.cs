// The controls that the FensaTec/UserControls/LineItemsTable.ascx markup declares (the site is precompiled, so
// the control class declares them for the markup's controls to bind to).
public partial class FensaTec_UserControls_LineItemsTable
{
    protected System.Web.UI.WebControls.GridView gv_lineitems;
}
