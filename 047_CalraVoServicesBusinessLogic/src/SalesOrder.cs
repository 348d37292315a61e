using System;
using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// SalesOrder class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class SalesOrder : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "salesorder";

        /// <summary>
        /// The default column to check on changes for this entity.
        /// </summary>
        public override string DataAccessorForeignKey
        {
            get
            {
                // The key and the default column both come from SOPOrder, so they stay consistent
                // with the data object.
                return  SOPOrder.EntityForeignKeyName;
            }
        }

        /// <summary>
        /// The default column to check on changes for this entity.
        /// </summary>
        public override string DataAccessorDefaultColumn
        {
            get
            {
                return  SOPOrder.EntityDefaultColumn;
            }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public SalesOrder()
        { }

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // This name differs from the factory keys, which are "orders" and "salesorders".
            get { return entityName; }
        }

        /// <summary>
        /// Create a new sales order
        /// </summary>
        /// <param name="dataChange">The data to use that will define the new sales order.</param>
        /// <param name="foreignID">A foreign ID which is used to determined the reference number.</param>
        /// <returns>Result of the create, including new ERPData containing the sales order details.</returns>
        public override ERPTransactionResult Create(DataChange dataChange, string foreignID)
        {
            // Used as a prefix in every log line from this method.
            string _contextSource = "CalraVo.Services.BusinessLogic.SalesOrder.Create";

            Logger.GetLogger().Debug(string.Format("{0}({1}, {2})", _contextSource, dataChange, foreignID));

            // A sales order needs a non-empty foreignID, and the checks run before any data
            // access.
            if (dataChange == null) { throw new ArgumentNullException("dataChange"); }
            if (foreignID == null) { throw new ArgumentNullException("foreignID"); }
            if (foreignID.Length < 1)
                throw new ArgumentException("Parameter must be specified.", "foreignID");
            try
            {
                // Creation is delegated entirely to the data wrapper.
                ERPTransactionResult result = oCyraliaDataWrapper.Create(dataChange, foreignID);

                Logger.GetLogger().Debug(string.Format("{0} called successfully.", _contextSource));

                return result;
            }
            catch (Exception exception)
            {
                Logger.Error(string.Format("Error in {0}: {1}", _contextSource, exception.Message), exception);
                throw exception;
            }
        }

        /// <summary>
        /// Update the specified sales order.
        /// </summary>
        /// <param name="dataChange">A DataChange containing the details to update the sales order with.</param>
        /// <returns>The updated order.</returns>
        public override ERPTransactionResult Update(DataChange dataChange)
        {
            string _contextSource = "CalraVo.Services.BusinessLogic.SalesOrder.Update";

            Logger.GetLogger().Debug(string.Format("{0}({1})", _contextSource, dataChange));

            // Only null is rejected here; the content of the change is validated by the wrapper.
            if (dataChange == null) { throw new ArgumentNullException("dataChange"); }

            try
            {
                ERPTransactionResult result = oCyraliaDataWrapper.Update(dataChange);

                Logger.GetLogger().Debug(string.Format("{0} called successfully.", _contextSource));

                return result;
            }
            catch (Exception exception)
            {
                Logger.Error(string.Format("Error in {0}: {1}", _contextSource, exception.Message), exception);
                // The error has already been logged before it is rethrown.
                throw exception;
            }
        }

        /// <summary>
        /// Deletes the specified sales order, all orders, order lines, and all associated entities.
        /// </summary>
        /// <remarks>
        /// Deletes the details lines first.
        /// If delete the order, Then need to call UpdateOrderValues for all related details.
        /// Then, call ProcessDockets, since, the order lines values have changed due to the delete, therefore, the Docket lines
        /// must also processed so as not to raise an OutOfBalance exception.
        /// </remarks>
        /// <param name="detailsToDelete">A DataChange obejct containing all the information require to delete the sales order with.</param>
        /// <returns>Result with delete operation results.</returns>
        public override ERPTransactionResult Delete(DataChange detailsToDelete)
        {
            // Any delete ordering described in the remarks takes place inside the wrapper.
            return oCyraliaDataWrapper.Delete(detailsToDelete); ;
        }
        #endregion
    }
}
