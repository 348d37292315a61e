using System;

using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// Quote class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    /// <remarks>
    /// The quote class performs the same role as in the cyralia client
    /// The quote business logic will create a SOP Order Return along with 
    /// its related document printing object.
    /// </remarks>
    public class Quote : Entity
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Quote()
        { }

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "quote";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // This name differs from the factory key, which is "quotes".
            get { return entityName; }
        }

        /// <summary>
        /// Create a new quote.
        /// </summary>
        /// <param name="dataChange">The data to use that will define the new quote.</param>
        /// <param name="foreignID">A foreign ID which is used to determined the reference number.</param>
        /// <returns>Result of the create, including new ERPData containing the quote details.</returns>
        public override ERPTransactionResult Create(DataChange dataChange, string foreignID)
        {
            Logger.GetLogger().Debug(string.Format("CalraVo.Services.BusinessLogic.Quote.Create({0}, {1})", dataChange, foreignID));

            // Unlike Customer and Supplier, a quote needs a non-empty foreignID, and the checks
            // run before any data access.
            if (dataChange == null) { throw new ArgumentNullException("dataChange"); }
            if (foreignID == null) { throw new ArgumentNullException("foreignID"); }
            if (foreignID.Length < 1) 
                throw new ArgumentException("Parameter must be specified.", "foreignID");
            try
            {
                // Creation is delegated entirely to the data wrapper; this class only validates,
                // logs and rethrows.
                ERPTransactionResult result = oCyraliaDataWrapper.Create(dataChange, foreignID);

                Logger.GetLogger().Debug("CalraVo.Services.BusinessLogic.Quote.Create called successfully.");

                return result;
            }
            catch (Exception exception)
            {
                Logger.Error(string.Format("Error in CalraVo.Services.BusinessLogic.Quote.Create: {0}", exception.Message), exception);
                // The error has already been logged before it is rethrown.
                throw exception;
            }
        }

        /// <summary>
        /// Deletes the specified quote, all orders, order lines, and all associated entities.
        /// </summary>
        /// <remarks>
        /// Deletes the details lines first.
        /// If delete the order, Then need to call UpdateOrderValues for all related details.
        /// Then, call ProcessDockets, since, the order lines values have changed due to the delete, therefore, the Docket lines
        /// must also processed so as not to raise an OutOfBalance exception.
        /// </remarks>
        /// <param name="detailsToDelete">A DataChange obejct containing all the information require to delete the quote with.</param>
        /// <returns>Result with delete operation results.</returns>
        public override ERPTransactionResult Delete(DataChange detailsToDelete)
        {
            // Any ordering of deletes, as described in the remarks, takes place inside the wrapper
            // and not here.
            return oCyraliaDataWrapper.Delete(detailsToDelete); ;
        }

        #endregion
    }
}
