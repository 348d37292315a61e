/*
 * Runs start-up setup when constructed: it creates a static allocation adjuster, then hooks the
 * nominal code ask-delete notification. That hook blocks deleting a nominal code that a
 * coordinator reports as in use. Any setup failure is traced and rethrown.
 */
using System;
using Sage.Common.Messaging;
using MideRio.NominalLedger;
using Sage.Manufacturing.Integration.Cyralia.MessageHandlers;
using Sage.Manufacturing.BusinessObjects.Exceptions;
using Sage.Manufacturing.BusinessObjects.Stock;

namespace Sage.Manufacturing.Integration.Cyralia
{
    public class Initiator
    {
        #region Private Fields
        /// <summary>
        /// Static, so it outlives the Initiator instance. Each new Initiator replaces it with a new
        /// adjuster.
        /// </summary>
        static WOPPreReceiptAllocationAdjuster _wopPreceiptAllocationAdjuster; 
        #endregion

        public Initiator()
        {
            System.Diagnostics.Trace.WriteLine("Sage Manufacturing 200 Integration Initiated - Company Initiator");
            try
            {
                Initialise();
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Sage Manufacturing 200 Integration Company Initiator Exception. \n" +
                        ex.ToString());
                throw;
            }
        }

        #region Private Methods

        private void Initialise()
        {
            InitialiseWOPPreReceiptAllocationAdjuster();
            InitialiseNominalLedgerSubscriptions();
        }

        private static void InitialiseNominalLedgerSubscriptions()
        {
            // Removing before adding means repeated construction leaves just one copy of this
            // static handler attached.
            NominalCode.AskDeleteHandler -= new NominalCode.NominalCodeAskDeleteNotification(NominalCode_AskDeleteHandler);
            NominalCode.AskDeleteHandler += new NominalCode.NominalCodeAskDeleteNotification(NominalCode_AskDeleteHandler);
        }

        private static void InitialiseWOPPreReceiptAllocationAdjuster()
        {
            _wopPreceiptAllocationAdjuster = new WOPPreReceiptAllocationAdjuster();
        }

        /// <summary>
        /// Returns true and puts an exception with the coordinator's message on the args when the
        /// code is in use. Otherwise it returns false and leaves the args untouched.
        /// </summary>
        private static bool NominalCode_AskDeleteHandler(object oSender, NominalCodeNotificationEventArgs oArgs)
        {
            NominalAccountInUseCoordinator oCoordinator = new NominalAccountInUseCoordinator(oArgs.NominalCode);
            bool isBeingUsed = oCoordinator.IsBeingUsed;
            if (isBeingUsed)
            {
                EntityInUseException exception = new EntityInUseException(oCoordinator.Message);
                oArgs.Exception = new MideRio.Exceptions.Ex10616Exception(exception);
            }
            return isBeingUsed;
        }
        #endregion
    }
}
