using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// OrderLine class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class OrderQuoteLine : Entity
    {
        /// <summary>
        /// EntityFactory maps both "orderdetailsquantities" and "orderdetailsvalues" to this one
        /// class.
        /// </summary>
        const string entityName = "orderquoteline";
        /// <summary>
        /// "SOPOrderReturnID" for OrderDetails
        /// </summary>
        public override string DataAccessorForeignKey
        {
            get
            {
                // Changes to order lines are keyed on their parent order or return.
                return "SOPOrderReturnID";
            }
        }
        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            get { return entityName; }
        }

        #endregion
    }
}
