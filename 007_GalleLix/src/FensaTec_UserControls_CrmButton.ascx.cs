public partial class FensaTec_UserControls_CrmButton : System.Web.UI.UserControl
{
	/// <summary>
	/// Must be set before Page_Load, since building the image button delegate from it fails when it
	/// is null.
	/// </summary>
	public System.EventHandler ButtonEventHandler;

	protected void Page_Load(object sender, System.EventArgs e)
	{
		this.lk_label.ServerClick += this.ButtonEventHandler;
		this.bt_button.Click += new System.Web.UI.ImageClickEventHandler(this.ButtonEventHandler.Invoke);
	}
}
