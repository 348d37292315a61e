using System;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;
using MideRio.PersistentObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// Supplier class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class Supplier : Entity
    {
        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "account";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Customer also reports "account", so DataObjectName is what tells the two apart.
            get { return entityName; }
        }

        static string dataObjectName = "suppliers";

        /// <summary>
        /// Entity Object Name.
        /// </summary>
        public override string DataObjectName
        {
            // Shared static value for all Supplier instances.
            get { return dataObjectName; }
        }

        /// <summary>
        /// Create a new supplier
        /// </summary>
        /// <param name="detailsToCreate">An object containing the details to create the entity with.</param>
        /// <param name="foreignID">A foreign ID that will form the basis of the reference for this instance if no reference is passed in or the generation rules require a foreign ID.</param>
        /// <returns>Result of the creation, including any modified or created info.</returns>
        public override ERPTransactionResult Create(DataChange detailsToCreate, string foreignID)
        {
            // No argument checks are made here, unlike SalesOrder and Quote.
            return oCyraliaDataWrapper.Create(detailsToCreate, foreignID);
        }

        /// <summary>
        /// Update the specified supplier.
        /// </summary>
        /// <param name="detailsToUpdate">An object containing the details to update the entity with.</param>
        /// <returns>Result of the update, including any modified or created info.</returns>
        public override ERPTransactionResult Update(DataChange detailsToUpdate)
        {
            // Passes straight through to the data wrapper.
            return oCyraliaDataWrapper.Update(detailsToUpdate);
        }

        /// <summary>
        /// Delete a supplier.
        /// </summary>
        /// <param name="detailsToDelete">An object containing the details to delete the entity with.</param>
        /// <returns>Result of the delete operation, if you delete the default terms and credit then this also
        /// include the default payment method.</returns>
        public override ERPTransactionResult Delete(DataChange detailsToDelete)
        {
            // Passes straight through to the data wrapper.
            return oCyraliaDataWrapper.Delete(detailsToDelete);
        }
        #endregion
    }
}
