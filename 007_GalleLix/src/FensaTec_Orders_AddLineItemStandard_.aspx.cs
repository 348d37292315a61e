public partial class FensaTec_Orders_AddLineItemStandard : System.Web.UI.Page
{
	/// <summary>
	/// Placeholder added to the location list only when the chosen stock item has no locations; its
	/// value is -1, and one instance is reused whenever the list is rebuilt.
	/// </summary>
	private System.Web.UI.WebControls.ListItem listItemNone = new System.Web.UI.WebControls.ListItem("--None--", "-1");

	/// <summary>
	/// Lists are built only on the first request; on postbacks they keep their view state and are
	/// refreshed by the selection-change handlers instead.
	/// </summary>
	protected void Page_Load(object sender, System.EventArgs e)
	{
		try
		{
			this.lb_error.Text = string.Empty;
			// A CRMContext with fixed arguments stays open while the lists are filled and is
			// disposed when the block ends.
			using (CRMContext context = new CRMContext(string.Empty, "2", string.Empty, "demodata_2"))
			{
				if (!this.Page.IsPostBack)
					this.BuildPageContent();
			};
		}
		catch (System.Exception ex)
		{
			// Only failures outside BuildPageContent reach here, because that method catches its
			// own errors and shows them in lb_error.
			CalraVo.Services.Framework.Logger.Error("Error in Page_Load.", ex);
			throw ex;
		}
	}

	private void BuildPageContent()
	{
		try
		{
			this.PopulateProductGroupsControl();
			// Passing null lists every stock item before any family has been chosen.
			this.PopulateProductControl(null);
		}
		catch (System.Exception exp)
		{
			this.lb_error.Text = exp.Message;
		}
	}

	private void PopulateProductGroupsControl()
	{
		try
		{
			this.dp_productFamily.Items.Clear();

			CalraVo.Services.BusinessLogic.ProductFamily productFamilyDAO = new CalraVo.Services.BusinessLogic.ProductFamily();
			CalraVo.Services.Framework.ERPDataList data = productFamilyDAO.GetChanges(null);

			foreach (CalraVo.Services.Framework.ERPData item in data.DataList)
			{
				// Only change records of type Insert become entries, with Description as text and
				// PrimaryKey as value.
				if (item.ChangeType == CalraVo.Services.Framework.ERPChangeTypeEnum.Insert)
				{
					string description = System.Convert.ToString(item.DataList["Description"]);
					string value = System.Convert.ToString(item.DataList["PrimaryKey"]);
					System.Web.UI.WebControls.ListItem list = new System.Web.UI.WebControls.ListItem(description, value);
					this.dp_productFamily.Items.Add(list);
				}
			}
		}
		catch (System.Exception exp)
		{
			throw exp;
		}
	}

	private void PopulateProductControl(int? productGroupID)
	{
		try
		{
			this.dp_product.Items.Clear();

			CalraVo.Services.DataObjects.StockItem stockItemDAO = new CalraVo.Services.DataObjects.StockItem();
			CalraVo.Services.Framework.ERPDataList data = stockItemDAO.GetChanges(null);

			MideRio.Stock.StockItem[] dataSage = stockItemDAO.GetStockItems();

			foreach (MideRio.Stock.StockItem item in dataSage)
			{
				int position = System.Convert.ToInt32(item.ProductGroup.PrimaryKey.Value);
				// With null every item passes; otherwise items in a different group are skipped,
				// e.g. with group 3 selected an item in group 5 is left out.
				if (productGroupID != null && position != productGroupID)
					continue;
				System.Web.UI.WebControls.ListItem list = new System.Web.UI.WebControls.ListItem(item.Name, item.PrimaryKey.Value.ToString());
				this.dp_product.Items.Add(list);
			}
		}
		catch (System.Exception exp)
		{
			throw exp;
		}
	}

	/// <summary>
	/// Rebuilds both the selling-unit and location lists for one stock item; productID must not be
	/// null because it is cast to int.
	/// </summary>
	private void PopulateSeelingUnitControl(int? productID)
	{
		try
		{
			this.dp_sellingUnit.Items.Clear();

			CalraVo.Services.DataObjects.StockItem stockItemDAO = new CalraVo.Services.DataObjects.StockItem();
			MideRio.Stock.StockItem item = stockItemDAO.GetStockItem((int)productID);

			if (item == null)
				throw new System.Exception("Stock item was null.");

			foreach (MideRio.Stock.StockItemUnitUOMType i in item.UnitUoMTypes)
			{
				System.Web.UI.WebControls.ListItem product = new System.Web.UI.WebControls.ListItem(i.Unit.Name, i.PrimaryKey.Value.ToString());
				this.dp_sellingUnit.Items.Add(product);
			}

			this.dp_location.Items.Clear();

			foreach (MideRio.Stock.BinItem i in item.Locations)
			{
				bool isSelected = false;
				// A location is pre-selected when its warehouse key equals the warehouse key of
				// the item's default location.
				if (item.DefaultLocation.Warehouse.PrimaryKey.Value == i.Warehouse.PrimaryKey.Value)
					isSelected = true;
				System.Web.UI.WebControls.ListItem product = new System.Web.UI.WebControls.ListItem(i.Warehouse.Name, i.Warehouse.PrimaryKey.Value.ToString(), isSelected);
				this.dp_location.Items.Add(product);
			}

			if (this.dp_location.Items.Count < 1)
				this.dp_location.Items.Add(this.listItemNone);
		}
		catch (System.Exception exp)
		{
			throw exp;
		}
	}

	protected void bt_continue_Click(object sender, System.Web.UI.ImageClickEventArgs e)
	{
		this.Response.Redirect("Items.aspx");
	}

	protected void dp_productFamily_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			this.lb_error.Text = string.Empty;
			using (CRMContext context = new CRMContext(string.Empty, "2", string.Empty, "demodata_2"))
			{
				// The family value is the PrimaryKey from the change data, which
				// PopulateProductControl compares with each item's product group key.
				int selectedProductGroup = System.Convert.ToInt32(this.dp_productFamily.SelectedValue);
				this.PopulateProductControl(selectedProductGroup);
			};
		}
		catch (System.Exception ex)
		{
			CalraVo.Services.Framework.Logger.Error("Error in Page_Load.", ex);
			throw ex;
		}
	}

	protected void dp_product_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		try
		{
			this.lb_error.Text = string.Empty;
			using (CRMContext context = new CRMContext(string.Empty, "2", string.Empty, "demodata_2"))
			{
				// Product values are stock item primary keys, so units and locations are loaded
				// for the chosen item.
				int stockItemID = System.Convert.ToInt32(this.dp_product.SelectedValue);
				this.PopulateSeelingUnitControl(stockItemID);
			};
		}
		catch (System.Exception ex)
		{
			CalraVo.Services.Framework.Logger.Error("Error in Page_Load.", ex);
			throw ex;
		}
	}
}
