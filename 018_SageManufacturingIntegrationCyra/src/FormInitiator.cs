/*
 * Hooks the begin-load event of five maintenance forms so a coordinator can adjust each form's
 * controls as it opens. Setup runs only when a message service instance exists and either the
 * Commercials or the Stock module is enabled. Each handler creates a new coordinator and hands it
 * the form and event arguments, so no state carries over between form loads. Setup failures are
 * traced and then rethrown to the caller.
 */
using System;
using Sage.Common.Messaging;
using MideRio.Common.Forms;
using MideRio.Common;
using Sage.MMS.Stock;

namespace Sage.Manufacturing.Integration.Cyralia
{
	public class FormInitiator
	{
        /// <summary>
        /// Used only as a gate in Initialise. Without an instance, no form handlers are subscribed.
        /// </summary>
        MessageService _ms = MessageService.GetInstance();

        #region Constructors
        public FormInitiator()
		{
			System.Diagnostics.Trace.WriteLine("Sage Manufacturing 200 Integration Initiated - Form Initiator");
			try
			{
				Initialise();
			}
			catch(Exception ex)
			{
                // Logs the full exception text before rethrowing. The bare throw keeps the
                // original stack trace.
                System.Diagnostics.Trace.WriteLine("Sage Manufacturing 200 Integration Form Initiator Exception. \n" + ex.ToString());
				throw;
			}
		}
        #endregion 

		#region Private Methods

		private void Initialise()
		{
            if (_ms != null)
            {
                // Either module being enabled is enough to subscribe all five handlers.
                if (MideRio.Application.IsModuleEnabled(MideRio.LedgerNumberEnum.Commercials) || MideRio.Application.IsModuleEnabled(MideRio.LedgerNumberEnum.Stock))
                {
                    // Subscriptions are keyed by form type, so every opened form of that type
                    // triggers the matching handler.
                    BaseForm.SubscribeBeginLoad(new EventHandler(MaintainItemWarehouseForm_FormLoadEventHandler), typeof(MaintainItemWarehouseForm));
                    BaseForm.SubscribeBeginLoad(new EventHandler(StockItemDetailsForm_FormLoadEventHandler), typeof(StockItemDetailsForm));
                    BaseForm.SubscribeBeginLoad(new EventHandler(MaintainWarehouseDetailsForm_FormLoadEventHandler), typeof(MaintainWarehouseDetailsForm));
                    BaseForm.SubscribeBeginLoad(new EventHandler(MaintainProductGroupForm_FormLoadEventHandler), typeof(MaintainProductGroupForm));
                    BaseForm.SubscribeBeginLoad(new EventHandler(GenericTraceableItemsBaseForm_FormLoadEventHandler), typeof(GenericTraceableItemsBaseForm));
                }
            }
		}

		/// <summary>
		/// The sender is the form being loaded, which the coordinator receives to configure its
		/// controls.
		/// </summary>
		void StockItemDetailsForm_FormLoadEventHandler(object sender, EventArgs args)
		{
			StockItemCoordinator stockItemCoordinator = new StockItemCoordinator();
			stockItemCoordinator.ConfigureStockItemControls(sender, args);
		}


		void MaintainWarehouseDetailsForm_FormLoadEventHandler(object sender, EventArgs args)
		{
			WarehouseCoordinator warehouseCoordinator = new WarehouseCoordinator();
			warehouseCoordinator.ConfigureWarehouseControls(sender, args);
		}

		void MaintainProductGroupForm_FormLoadEventHandler(object sender, EventArgs args)
		{
			ProductGroupCoordinator productGroupCoordinator = new ProductGroupCoordinator();
			productGroupCoordinator.ConfigureProductGroupControls(sender, args);
		}

		void MaintainItemWarehouseForm_FormLoadEventHandler(object sender, EventArgs args)
		{
			WorksOrderWarehouseCoordinator worksOrderWarehouse = new WorksOrderWarehouseCoordinator();
			worksOrderWarehouse.ConfigureDefaultWorksOrderWarehouseControls(sender, args);
		}

		void GenericTraceableItemsBaseForm_FormLoadEventHandler(object sender, EventArgs args)
		{
			StockViewTraceableCoordinator stockViewTraceableCoordinator = new StockViewTraceableCoordinator();
			stockViewTraceableCoordinator.GenericTraceableItemsControls(sender, args);
		}

        #endregion
    }
}
