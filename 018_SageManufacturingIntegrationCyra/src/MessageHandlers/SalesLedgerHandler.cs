/*
 * Vetoes deleting a customer that still has drawing records, found by the customer's reference. In
 * that case it sets Cancel and returns the reason; otherwise it returns an empty response.
 */
using System;
using MideRio.SalesLedger;
using Sage.Common.Messaging;
using Sage.Manufacturing.BusinessObjects.Drawings;

namespace Sage.Manufacturing.Integration.Cyralia.MessageHandlers
{
    internal static class SalesLedgerHandler
    {
        public static Response CustomerDeleting(object sender, CancelMessageArgs args)
        {
            Customer customer = sender as Customer;
            if (sender != null)
            {
                DrawingRecordCollection drawings = BusinessObjects.Drawings.Factories.DrawingRecordCollectionFactory.Factory.FetchForCustomer(customer.Reference);

                if (!drawings.IsEmpty)
                {
                    args.Cancel = true;
                    // The count goes into the message; three drawings give "associated with 3
                    // Drawing Records."
                    string message = string.Format("The Customer cannot be deleted because it is associated with {0} Drawing Records.", drawings.Count);
                    return new Response(new ResponseArgs(), message);
                }
            }
            return new Response(ResponseArgs.Empty);
        }
    }
}
