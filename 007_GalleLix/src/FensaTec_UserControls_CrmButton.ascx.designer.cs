// The controls that the FensaTec/UserControls/CrmButton.ascx markup declares (the site is precompiled, so the
// control class declares them for the markup's controls to bind to).
public partial class FensaTec_UserControls_CrmButton
{
    protected System.Web.UI.HtmlControls.HtmlAnchor lk_label;
    protected System.Web.UI.WebControls.ImageButton bt_button;
}
