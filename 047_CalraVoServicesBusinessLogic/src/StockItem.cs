using System;
using CalraVo.Services.Framework;
using CalraVo.Services.Framework.Configuration;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// StockItem class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class StockItem : Entity
    {
        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "stockitem";

        /// <summary>
        /// Name of this entity.
        /// </summary>
        public override string Name
        {
            // The factory reaches this class through the key "products".
            get { return entityName; }
        }

        /// <summary>
        /// Get information about a specific stock item.
        /// </summary>
        /// <param name="reference">The ID of the specific stock item to return.</param>
        /// <returns>ERPData containing all the information related to the stock item.</returns>
        public override ERPData GetInformationAsObject(string reference)
        {
            // Null and empty references both raise ArgumentNullException.
            if ((reference == null) || (reference == string.Empty))
                throw new ArgumentNullException("reference");

            ERPData returnData = new ERPData(string.Empty, ERPChangeTypeEnum.insertOrUpdate);

            // Unlike Customer, this uses GetDataObjectInformation and stores the result under the
            // key "StockItem".
            returnData.DataList.Add("StockItem", oCyraliaDataWrapper.GetDataObjectInformation(reference));

            return returnData;
        }

        #endregion
    }
}
