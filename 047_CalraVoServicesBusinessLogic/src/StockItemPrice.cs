using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// StockItemPrice class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class StockItemPrice : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "stockitemprice";

        #region IBusinessLogicEntity Members
        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // The factory reaches this class through the key "pricing".
            get { return entityName; }
        }

        #endregion
    }
}
