using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// ERPSettingsEntity class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class ERPSettingsEntity : Entity
    {
        /// <summary>
        /// Name of entity.
        /// </summary>
        const string entityName = "erpsettings";

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "erpsettings", which is also listed in EntityList as
            // "ERPSettings".
            get { return entityName; }
        }

        #endregion
    }
}
