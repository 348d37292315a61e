/*
 * Wires ledger and stock events to handler methods by subscribing each event source to a handler
 * on one shared message service. The work happens once, in the static constructor, which runs the
 * first time the type is used. That constructor traces the start, calls Initialise, and traces
 * then rethrows any failure. Initialise subscribes nothing if the shared service is null.
 * Otherwise it registers groups in a fixed order: stock items, warehouses, product groups, sales
 * ledger, purchase ledger, then stock settings.
 */
using System;
using System.Diagnostics;

using Sage.Common.Messaging;
using MideRio.SalesLedger;
using MideRio.PurchaseLedger;
using MideRio.Stock;

using Sage.Manufacturing.Integration.Cyralia.MessageHandlers;

namespace Sage.Manufacturing.Integration.Cyralia
{
	public class StaticInitiator
	{
		/// <summary>
		/// The single service instance every subscription goes through; as a static field
		/// initializer it is assigned before the static constructor body runs.
		/// </summary>
		static MessageService _ms = MessageService.GetInstance();
		static StaticInitiator()
		{
			Trace.WriteLine("Sage Manufacturing 200 Integration Initiated - Static Initiator");
			try
			{
				Initialise();
			}
			catch (Exception ex)
			{
				Trace.WriteLine("Sage Manufacturing 200 Integration Static Initiator Exception. \n" + ex.ToString());
				// An exception escaping a static constructor reaches callers as a
				// TypeInitializationException, and the type stays unusable for the rest of the
				// application domain.
				throw;
			}
		}

		private static void Initialise() 
		{
			// When the service lookup returned null, no handlers are registered and no error is
			// raised.
			if ( _ms != null)
			{
				InitialiseStockItemSubscriptions();
				InitialiseWarehouseSubscriptions();
                InitialiseProductGroupSubscriptions();
				InitialiseSalesLedgerSubscriptions();
				InitialisePurchaseLedgerSubscriptions();
				InitialiseStockSettingSubscriptions();
			}
		}

		private static void InitialiseSalesLedgerSubscriptions()
		{
			_ms.Subscribe(SalesLedgerMessageSource.CustomerDeletingSource, SalesLedgerHandler.CustomerDeleting);
		}

		private static void InitialisePurchaseLedgerSubscriptions()
		{
			_ms.Subscribe(PurchaseLedgerMessageSource.SupplierDeletingSource, PurchaseLedgerHandler.SupplierDeleting);
		}

		/// <summary>
		/// Each call pairs one stock ledger message source with the handler method that receives
		/// it.
		/// </summary>
		private static void InitialiseStockItemSubscriptions() 
		{
			_ms.Subscribe(StockLedgerMessageSource.StockItemCopiedSource, StockLedgerHandler.StockItemCopied);
			_ms.Subscribe(StockLedgerMessageSource.StockItemSavingSource, StockLedgerHandler.StockItemSaving);
			_ms.Subscribe(StockLedgerMessageSource.StockItemDeletedSource, StockLedgerHandler.StockItemDeleted);
			_ms.Subscribe(StockLedgerMessageSource.CanStockItemBeDeletedSource, StockLedgerHandler.CanStockItemBeDeleted);
			_ms.Subscribe(StockLedgerMessageSource.TraceableItemSavingSource, StockLedgerHandler.TraceableItemSaving);
			_ms.Subscribe(StockLedgerMessageSource.TraceableItemDeletedSource, StockLedgerHandler.TraceableItemDeleted);
			_ms.Subscribe(StockLedgerMessageSource.TraceableBinItemDeletedSource, StockLedgerHandler.TraceableBinItemDeleted); 
			_ms.Subscribe(StockLedgerMessageSource.StockItemIsInUseByBOM, StockLedgerHandler.StockItemInUseByBOM);
            _ms.Subscribe(StockLedgerMessageSource.StockItemStandardCostUpdated, StockLedgerHandler.StockItemStandardCostUpdated);
            _ms.Subscribe(StockLedgerMessageSource.BOMItemTypeChangingSource, StockLedgerHandler.BOMItemTypeChangingSource);
			_ms.Subscribe(StockLedgerMessageSource.StockItemUnitofMeasureDeletingSource, StockLedgerHandler.StockItemUnitofMeasureDeletingSource);
        }

		private static void InitialiseWarehouseSubscriptions()
		{
			_ms.Subscribe(StockLedgerMessageSource.WarehouseCreatedSource, StockLedgerHandler.WarehouseCreated);
			_ms.Subscribe(StockLedgerMessageSource.WarehouseDeletedSource, StockLedgerHandler.WarehouseDeleted);
            // This same source is subscribed again in InitialiseStockSettingSubscriptions with
            // UseMultipleLocationsChanged, so one source carries two handlers.
            _ms.Subscribe(StockLedgerMessageSource.UseMultipleLocationsChangedSource, StockLedgerHandler.MultipleLocationsChanged);
        }

        private static void InitialiseProductGroupSubscriptions()
        {
            _ms.Subscribe(StockLedgerMessageSource.ProductGroupSavedSource, StockLedgerHandler.ProductGroupSaved);
            _ms.Subscribe(StockLedgerMessageSource.ProductGroupDeletedSource, StockLedgerHandler.ProductGroupDeleted);
        }

        /// <summary>
        /// Subscribes to both the changing and changed messages for the multiple-locations setting.
        /// </summary>
        private static void InitialiseStockSettingSubscriptions()
        {
            _ms.Subscribe(StockLedgerMessageSource.UseMultipleLocationsChangingSource, StockLedgerHandler.UseMultipleLocationsChanging);
            _ms.Subscribe(StockLedgerMessageSource.UseMultipleLocationsChangedSource, StockLedgerHandler.UseMultipleLocationsChanged);
        }
	}
}
