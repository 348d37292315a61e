namespace Sage.Manufacturing.Integration.Cyralia
{
	using System;
	using MideRio.Stock;
	using Sage.Common.Controls;
	using Sage.Common.Data;
	using Sage.Common.UI;
	using Sage.Manufacturing.BusinessObjects.BillOfMaterials;
	using Sage.Manufacturing.BusinessObjects.BillOfMaterials.Factories;
	using Sage.Manufacturing.Extensions;
	using Sage.Manufacturing.Forms;
	using Sage.Manufacturing.Forms.BillOfMaterials;
	using Sage.MMS.Controls;
	using Sage.MMS.Stock;
	using Sage.ObjectStore;

	/// <summary>
	/// Custom coordinator class for Stock Manager forms.
	/// </summary>
	internal class StockViewTraceableCoordinator : MetaDataObject
	{
		/// <summary>
		/// A generic instance of GenericTraceableItemsBaseForm object.
		/// </summary>
		private GenericTraceableItemsBaseForm genericTraceableItemsBaseForm;

		/// <summary>
		/// Initializes a new instance of the <see cref="StockViewTraceableCoordinator"/> class.
		/// </summary>
		public StockViewTraceableCoordinator()
		{
		}

		/// <summary>
		/// Loads and Displays View BOM Allocation Form.
		/// </summary>
		/// <param name="bomAllocation">BOM Allocation instance.</param>
		private void DisplayViewBOMAllocationForm(BomAllocation bomAllocation)
		{
			// The view form is fetched by the allocation's DbKey and shown modally.
			FormArguments formArguments = new FormArguments(new object[] { bomAllocation.PrimaryKey.GetDbKey() }, typeof(DbKey));
			ViewBomAllocationForm form = (ViewBomAllocationForm)Application.Instance.FormLauncher.Fetch(typeof(ViewBomAllocationForm), formArguments);
			Application.Instance.FormLauncher.ShowDialog(form);
		}

		/// <summary>
		/// Hooks format and hyperlink handlers onto the lists of the traceable items form.
		/// </summary>
		/// <param name="oSender">Sender of the event.</param>
		/// <param name="oArgs">Event arguments.</param>
		public void GenericTraceableItemsControls(object oSender, EventArgs oArgs)
		{
			// Every handler below reads its lists through this field, so they all depend on this
			// method having run for the same form first.
			this.genericTraceableItemsBaseForm = oSender as GenericTraceableItemsBaseForm;
			if (this.genericTraceableItemsBaseForm != null)
			{
				////Adding Format and HyperLinkClick events for lists of GenericTraceableItemsBaseForm.
				this.genericTraceableItemsBaseForm.issuesDetailsList.Format += new ListItemFormatEventHandler(this.issuesDetailsList_Format);
				this.genericTraceableItemsBaseForm.issuesDetailsList.HyperlinkClick += new HyperlinkClickEventHandler(this.issuesDetailsList_HyperlinkClick);
				this.genericTraceableItemsBaseForm.receiptDetailsList.Format += new ListItemFormatEventHandler(this.receiptDetailsList_Format);
				this.genericTraceableItemsBaseForm.receiptDetailsList.HyperlinkClick += new HyperlinkClickEventHandler(this.receiptDetailsList_HyperlinkClick);
				this.genericTraceableItemsBaseForm.allocationsList.Format += new ListItemFormatEventHandler(this.allocationsList_Format);
				this.genericTraceableItemsBaseForm.allocationsList.HyperlinkClick += new HyperlinkClickEventHandler(this.allocationsList_HyperlinkClick);
			}
		}

		/// <summary>
		/// Add hyperlink if Sales/Purchase Order No is not empty.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemFormatEventArgs object.</param>
		private void issuesDetailsList_Format(object sender, ListItemFormatEventArgs e)
		{
			// The reversal check runs first. When it shows the row as "Reversed", the order-number
			// hyperlink is not added.
			if (!this.HighlightReverseIssues(sender, e))
			{
				this.FormatHyperlink(sender, e);
			}
		}

		/// <summary>
		/// Adding hyperlink to 'Sales/Purchase Order No.' section.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemFormatEventArgs object.</param>
		private void FormatHyperlink(object sender, ListItemFormatEventArgs e)
		{
			// Sub-item 2 is the order-number column. The Count check guards the Items[e.Item]
			// lookup against an empty list.
			if (e.SubItem == 2 && this.genericTraceableItemsBaseForm.issuesDetailsList.Items.Count > 0)
			{
				ListItem item = this.genericTraceableItemsBaseForm.issuesDetailsList.Items[e.Item];
				TraceableHistoryRecord oTraceableHistoryRecord = item.DataSource as TraceableHistoryRecord;
				// Only stock-allocated entries with an order number can link to a BOM allocation.
				if (oTraceableHistoryRecord != null && oTraceableHistoryRecord.SalesPurchaseOrderNo != string.Empty && oTraceableHistoryRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated)
				{
					ListSubItem subItem = item.SubItems[e.SubItem];
					// The link is shown only when the number names a valid BOM allocation, so a
					// click has something to open.
					if (BomAllocationCollectionFactory.Factory.IsValidBomAllocation(oTraceableHistoryRecord.SalesPurchaseOrderNo, true))
					{
						subItem.HyperlinkVisible = true;
					}
				}
			}
		}

		/// <summary>
		/// Shows an issue as reversed when its BOM allocation has no build session.
		/// </summary>
		/// <param name="sender">Sender of event.</param>
		/// <param name="e">Event arguments.</param>
		/// <returns>True if the issue was shown as reversed.</returns>
		private bool HighlightReverseIssues(object sender, ListItemFormatEventArgs e)
		{
			if (e.SubItem == 2)
			{
				bool reverseIssue = false;
				if (this.genericTraceableItemsBaseForm.issuesDetailsList.Items.Count > 0)
				{
					ListItem item = this.genericTraceableItemsBaseForm.issuesDetailsList.Items[e.Item];
					TraceableHistoryRecord oTraceableHistoryRecord = item.DataSource as TraceableHistoryRecord;
					// A reference with exactly two ':' characters is taken to be a BOM allocation
					// number, e.g. "X:Y:Z".
					if (oTraceableHistoryRecord != null && oTraceableHistoryRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated && oTraceableHistoryRecord.TransactionHistory.Reference.CharacterCount(':') == 2)
					{
						////firstly assume that the reference contains a BOM allocation.
						BomAllocationCollection bomAllocationCollection = BomAllocationCollectionFactory.Factory.CreateNew();
						bomAllocationCollection.Query.Filters.Add(new Filter("AllocationNumber", oTraceableHistoryRecord.TransactionHistory.Reference));
						// If no allocation matches the reference, the row is left as a normal
						// issue.
						if (bomAllocationCollection.Count != 0)
						{
							////next check if this invalid usage by checking if the session started but the BA is marked as deleted.
							BomBuildSessionCollection bomBuildSessionCollection = BomBuildSessionCollectionFactory.Factory.CreateNew();
							bomBuildSessionCollection.Query.Filters.Add(new Filter("AllocationNumber", oTraceableHistoryRecord.TransactionHistory.Reference));
							// The allocation exists but no build session was ever recorded for it,
							// so the issue is treated as reversed.
							if (bomBuildSessionCollection.Count == 0)
							{
								////at this point we should be sure that its a issued reversal.
								reverseIssue = true;
							}
						}
					}
				}

				if (reverseIssue)
				{
					// Replaces the cell text. Returning true makes the caller skip hyperlink
					// formatting for this row.
					e.Value = "Reversed";
					e.Cancel = true;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// On hyperlink click ,takes the user to the associated BAS/Sales order based on Reference No.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemEventArgs object.</param>
		private void issuesDetailsList_HyperlinkClick(object sender, ListItemEventArgs e)
		{
			// Compares against the form's column index rather than a fixed number, so the click
			// maps to the order-number column.
			if (e.SubItem == this.genericTraceableItemsBaseForm.issuesSalesOrderNoListColumn.Index && this.genericTraceableItemsBaseForm.issuesDetailsList.Items.Count > 0)
			{
				ListItem item = this.genericTraceableItemsBaseForm.issuesDetailsList.Items[e.Item];
				TraceableHistoryRecord oTraceableHistoryRecord = item.DataSource as TraceableHistoryRecord;
				if (oTraceableHistoryRecord != null && oTraceableHistoryRecord.SalesPurchaseOrderNo != string.Empty && oTraceableHistoryRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated
					&& BomAllocationCollectionFactory.Factory.IsValidBomAllocation(oTraceableHistoryRecord.SalesPurchaseOrderNo, true))
				{
					BomAllocationCollection bomAllocCollection = BomAllocationCollectionFactory.Factory.CreateNew();
					bomAllocCollection.Query.Filters.Add(new Filter("AllocationNumber", oTraceableHistoryRecord.SalesPurchaseOrderNo));
					// Find loads the matching allocations. Only the first match is opened.
					bomAllocCollection.Find();
					if (!bomAllocCollection.IsEmpty)
					{
						this.DisplayViewBOMAllocationForm(bomAllocCollection.First);
					}
				}
			}
		}

		/// <summary>
		/// Highlight Hyperlink based on Sales/Purchase Order No entry.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemFormatEventArgs object.</param>
		private void receiptDetailsList_Format(object sender, ListItemFormatEventArgs e)
		{
			if (e.SubItem == 2 && this.genericTraceableItemsBaseForm.receiptDetailsList.Items.Count > 0)
			{
				ListItem item = this.genericTraceableItemsBaseForm.receiptDetailsList.Items[e.Item];
				TraceableHistoryRecord oTraceableHistoryRecord = item.DataSource as TraceableHistoryRecord;
				if (oTraceableHistoryRecord != null && oTraceableHistoryRecord.SalesPurchaseOrderNo != string.Empty && oTraceableHistoryRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated)
				{
					ListSubItem subItem = item.SubItems[e.SubItem];
					if (BomAllocationCollectionFactory.Factory.IsValidBomAllocation(oTraceableHistoryRecord.SalesPurchaseOrderNo, true))
					{
						subItem.HyperlinkVisible = true;
					}
				}
			}
		}

		/// <summary>
		/// On hyperlink click,takes the user to the associated BAS/Sales order based on Reference No.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemEventArgs object.</param>
		private void receiptDetailsList_HyperlinkClick(object sender, ListItemEventArgs e)
		{
			// Receipts have no receipt number to navigate to, so no form is opened here.
			if (e.SubItem == this.genericTraceableItemsBaseForm.receiptsOrderNoListColumn.Index && this.genericTraceableItemsBaseForm.receiptDetailsList.Items.Count > 0)
			{
				ListItem item = this.genericTraceableItemsBaseForm.receiptDetailsList.Items[e.Item];
				TraceableHistoryRecord oTraceableHistoryRecord = item.DataSource as TraceableHistoryRecord;
				if (oTraceableHistoryRecord != null && oTraceableHistoryRecord.SalesPurchaseOrderNo != string.Empty && oTraceableHistoryRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated)
				{
					////This is not valid for GRN as there is no concept of ReceiptNumber.
					using (WaitCursor wc = new WaitCursor())
					{
					}
				}
			}
		}

		////END : Issues (TraceableHistoryRecord)

		////START: Alllocations (TraceableCurrentAllocationRecord)

		/// <summary>
		/// Highlight Hyperlink based on Order No entry.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemFormatEventArgs object.</param>
		private void allocationsList_Format(object sender, ListItemFormatEventArgs e)
		{
			if (e.SubItem == 2 && this.genericTraceableItemsBaseForm.allocationsList.Items.Count > 0)
			{
				ListItem item = this.genericTraceableItemsBaseForm.allocationsList.Items[e.Item];
				TraceableCurrentAllocationRecord oTraceableCurrentAllocationRecord = item.DataSource as TraceableCurrentAllocationRecord;
				// The link appears only for stock-allocated rows whose order number is a valid BOM
				// allocation.
				if (oTraceableCurrentAllocationRecord != null && oTraceableCurrentAllocationRecord.OrderNo != string.Empty && oTraceableCurrentAllocationRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated
					&& BomAllocationCollectionFactory.Factory.IsValidBomAllocation(oTraceableCurrentAllocationRecord.OrderNo, true))
				{
					ListSubItem subItem = item.SubItems[e.SubItem];
					subItem.HyperlinkVisible = true;
				}
			}
		}

		/// <summary>
		/// On hyperlink click, takes the user to the associated BAS/Sales order based on Order No.
		/// </summary>
		/// <param name="sender">Sender of the event.</param>
		/// <param name="e">ListItemEventArgs object.</param>
		private void allocationsList_HyperlinkClick(object sender, ListItemEventArgs e)
		{
			if (e.SubItem == this.genericTraceableItemsBaseForm.allocationsOrderNoListColumn.Index && this.genericTraceableItemsBaseForm.allocationsList.Items.Count > 0)
			{
				// The row's data source is cast without a null check on the list item itself. A
				// non-allocation row fails the "as" cast and is ignored.
				TraceableCurrentAllocationRecord oTraceableCurrentAllocationRecord = this.genericTraceableItemsBaseForm.allocationsList.Items[e.Item].DataSource as TraceableCurrentAllocationRecord;
				if (oTraceableCurrentAllocationRecord != null && oTraceableCurrentAllocationRecord.EntrySourceType == EntrySourceTypeEnum.seStockingAllocated
					&& BomAllocationCollectionFactory.Factory.IsValidBomAllocation(oTraceableCurrentAllocationRecord.OrderNo, true))
				{
					BomAllocationCollection bomAllocCollection = BomAllocationCollectionFactory.Factory.CreateNew();
					bomAllocCollection.Query.Filters.Add(new Filter("AllocationNumber", oTraceableCurrentAllocationRecord.OrderNo));
					bomAllocCollection.Find();
					if (!bomAllocCollection.IsEmpty)
					{
						// Opens the first allocation matching the order number.
						this.DisplayViewBOMAllocationForm(bomAllocCollection.First);
					}
				}
			}
		}

		////END: Alllocations (TraceableCurrentAllocationRecord)
	}
}
