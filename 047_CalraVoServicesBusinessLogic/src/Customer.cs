using System;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;
using MideRio.PersistentObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// Customer class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class Customer : Entity
    {
        /// <summary>
        /// This is static and shared by every Customer instance, and it differs from Name.
        /// </summary>
        static string dataObjectName = "customers";

        /// <summary>
        /// Constructor
        /// </summary>
        public Customer()
        { }

        /// <summary>
        /// The default column to check on changes for this entity.
        /// </summary>
        public override string DataAccessorForeignKey
        {
            get
            {
                // The foreign key column comes from the Customers data object.
                return DataObjects.Customers.EntityForeignKeyName;
            }
        }

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "account";

        /// <summary>
        /// Name of this entity.
        /// </summary>
        public override string Name
        {
            // Supplier also reports "account", so Name alone does not tell customers and suppliers
            // apart; DataObjectName does.
            get { return entityName; }
        }

        /// <summary>
        /// Name of this entity.
        /// </summary>
        public override string DataObjectName
        {
            get { return dataObjectName; }
        }

        /// <summary>
        /// Create a customer, related account and payment information.
        /// </summary>
        /// <param name="detailsToCreate">An object containing the details to create the entity with.</param>
        /// <param name="foreignID">A foreign ID that will form the basis of the reference for this instance if no reference is passed in or the generation rules require a foreign ID.</param>
        /// <returns>Result of the creation, including any modified or created info.</returns>
        public override ERPTransactionResult Create(DataChange detailsToCreate, string foreignID)
        {
            // No argument checks are made here; validation is left to the data wrapper.
            return oCyraliaDataWrapper.Create(detailsToCreate, foreignID);
        }

        /// <summary>
        /// Update a customer, related account and payment details.
        /// </summary>
        /// <param name="detailsToUpdate">An object containing the details to update the entity with.</param>
        /// <returns>Result of the update, including any modified or created info.</returns>
        public override ERPTransactionResult Update(DataChange detailsToUpdate)
        {
            // Passes straight through to the data wrapper.
            return oCyraliaDataWrapper.Update(detailsToUpdate);
        }

        /// <summary>
        /// Delete a customer, related account and payment details.
        /// </summary>
        /// <param name="detailsToDelete">An object containing the details to delete the entity with.</param>
        /// <returns>Result of the delete operation, if you delete the default terms and credit then this also
        /// include the default payment method.</returns>
        public override ERPTransactionResult Delete(DataChange detailsToDelete)
        {
            // Passes straight through; per the remarks, the result may include the default payment
            // method.
            return oCyraliaDataWrapper.Delete(detailsToDelete);
        }

        /// <summary>
        /// Get information about a specific customer.
        /// </summary>
        /// <param name="reference">The reference for the specific customer.</param>
        /// <returns>ERPData containing all the information related to the customer.</returns>
        public override ERPData GetInformationAsObject(string reference)
        {
            // The container has an empty identity and carries the customer under the key
            // "Customer".
            ERPData returnData = new ERPData(string.Empty, ERPChangeTypeEnum.insertOrUpdate);

            // Null and empty references both raise ArgumentNullException before the wrapper is
            // called.
            if ((reference == null) || (reference == string.Empty))
                throw new ArgumentNullException("reference");
            returnData.DataList.Add("Customer", oCyraliaDataWrapper.GetDataObject(reference));

            return returnData;
        }

        /// <summary>
        /// Unlike GetInformationAsObject, this performs no check on the reference before calling
        /// the wrapper.
        /// </summary>
        public override ERPData GetInformation(string reference)
        {
            return oCyraliaDataWrapper.GetDataObjectInformation(reference);
        }

        #endregion
    }
}
