using System;
using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// PriceServiceEntity class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class PriceServiceEntity : Entity
    {
        /// <summary>
        /// An empty data object name is shared by every instance.
        /// </summary>
        static string dataObjectName = string.Empty;

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "pricingserviceentity";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // This differs from the factory key "priceserviceentity".
            get { return entityName; }
        }

        /// <summary>
        /// Object name.
        /// </summary>
        public override string DataObjectName
        {
            get { return dataObjectName; }
        }

        /// <summary>
        /// The incoming erpData is ignored and replaced by the result of the price check.
        /// </summary>
        public ERPData GetInformation(ERPData priceInformation, ERPData erpData)
        {
            // The price check may throw; its exception is wrapped in CheckPrice.
            erpData = CheckPrice(priceInformation);
            return erpData;
        }

        /// <summary>
        /// The business logic for this entity should override this method in order that a list of transactions can be executed all together in one Database Transaction.
        /// </summary>
        /// <param name="changeList">List of Transactions</param>
        /// <returns>Results List</returns>
        public override ERPTransactionResult[] ExecuteTransactions(TransactionList changeList)
        {
            // This adds nothing beyond the base behaviour.
            return base.ExecuteTransactions(changeList);
        }

        /// <summary>
        /// Check the price of a product and return the most suitable matching price.
        /// </summary>
        /// <param name="data">Contains all the required fields to check the price</param>
        /// <returns>The prices</returns>
        public ERPData CheckPrice(ERPData data)
        {
            // Used as a prefix in every log line and wrapped message from this method.
            string _contextSource = "CalraVo.Services.BusinessLogic.PriceServiceEntity.CheckPrice";

            Logger.GetLogger().Debug(string.Format("{0}({1})", _contextSource, data));

            try
            {
                // A new utilities object is created per call.
                ERPData result = (new PriceServiceUtilities()).CheckPrice(data);
                Logger.GetLogger().Debug(string.Format("{0} complete.", _contextSource));
                return result;
            }
            catch (Exception e)
            {
                string msg = string.Format("Exception in {0}: {1}", _contextSource, e.Message);
                Logger.Error(msg);
                // The original exception is kept as the inner exception, and callers see a message
                // that names this method.
                throw new Exception(msg, e);
            }
        }

        /// <summary>
        /// Gets a quantity and period break for a specified order detail. 
        /// </summary>
        /// <param name="orderDetail">An order detail containing Product ID and Pricing band Index.</param>
        /// <returns>A fully populated PricingDetails</returns>
        public PricingDetail GetPricingDetails(OrderDetail orderDetail)
        {
            string _contextSource = "CalraVo.Services.BusinessLogic.PriceServiceEntity.GetPricingDetails";

            Logger.GetLogger().Debug(string.Format("{0}({1})", _contextSource, orderDetail));

            PricingDetail result = null;
            try
            {
                // A new utilities object is created per call; the result is returned only on
                // success.
                result = (new PriceServiceUtilities()).GetPricingDetails(orderDetail);
                Logger.GetLogger().Debug(string.Format("{0} complete.", _contextSource));
                return result;
            }
            catch (Exception e)
            {
                string msg = string.Format("Exception in {0}: {1}", _contextSource, e.Message);
                Logger.Error(msg);
                throw new Exception(msg, e);
            }
        }

        /// <summary>
        /// Changes are not supported for this entity.
        /// </summary>
        /// <param name="lastIdentity">Unused, part of generic interface for GetChanges in <see cref="Entity" />.</param>
        /// <returns>Never returns; always throws a NotImplementedException.</returns>
        public override ERPDataList GetChanges(string lastIdentity)
        {
            // This always throws, whatever lastIdentity is.
            throw new NotImplementedException(string.Format("GetChanges not implemented in Entity {0}", Name));
        }

        #endregion
    }
}
