using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// Warehouse class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class Warehouse : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "warehouse";

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "warehouse".
            get { return entityName; }
        }

        #endregion
    }
}
