using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// StockItemUnitEntity class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class StockItemUnitEntity : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "stockitemunit";

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "stockitemunit".
            get { return entityName; }
        }

        #endregion
    }
}
