/*
 * Vetoes deleting a supplier that is still linked to manufacturing data. It looks up operation
 * subcontract links, then bill of material operation links, by the supplier account. The first
 * non-empty result sets Cancel and returns a response carrying the reason. When no links are
 * found, an empty response lets the delete proceed.
 */
using Sage.Manufacturing.BusinessObjects.Operations;
using Sage.Common.Messaging;
using Sage.Manufacturing.BusinessObjects.BillOfMaterials;

namespace Sage.Manufacturing.Integration.Cyralia.MessageHandlers
{
    internal static class PurchaseLedgerHandler
    {
        public static Response SupplierDeleting(object sender, CancelMessageArgs args)
        {
            MideRio.PurchaseLedger.Supplier oSupplier = sender as MideRio.PurchaseLedger.Supplier;
            if (sender != null)
            {
                OperationSubcontractSupplierCollection oOperationSubcontractSuppliers = BusinessObjects.Operations.Factories.OperationSubcontractSupplierCollectionFactory.Factory.FetchForSupplier(oSupplier.PLSupplierAccount);

                // Operations are checked first, so their message is the one returned when both
                // kinds of link exist.
                if (!oOperationSubcontractSuppliers.IsEmpty)
                {
                    args.Cancel = true;
                    string message = "The Supplier cannot be deleted because it is associated with one or more Operation Records.";
                    return new Response(new ResponseArgs(), message);
                }

                // Reached only when no operation link was found. This is the second, independent
                // check, against bill of material operations.
                BomOperationSubcontractSupplierCollection oBomOperationSubcontractSuppliers = BusinessObjects.BillOfMaterials.Factories.BomOperationSubcontractSupplierCollectionFactory.Factory.FetchForSupplier(oSupplier.PLSupplierAccount);

                if (!oBomOperationSubcontractSuppliers.IsEmpty)
                {
                    args.Cancel = true;
                    string message = "The Supplier cannot be deleted because it is associated with one or more Bill of Material Operations.";
                    return new Response(new ResponseArgs(), message);
                }

            }

            // An empty response with Cancel left unchanged means this handler does not block the
            // deletion.
            return new Response(ResponseArgs.Empty);
        }
    }
}
