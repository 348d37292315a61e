public partial class FensaTec_UserControls_LineItemsTable : System.Web.UI.UserControl
{
	/// <summary>
	/// Exposes the inner GridView so a host page can set DataSource and call DataBind.
	/// </summary>
	public System.Web.UI.WebControls.GridView LineItemsControl
	{
		get
		{
			return this.gv_lineitems;
		}
	}

	protected void Page_Load(object sender, System.EventArgs e)
	{

	}
}
