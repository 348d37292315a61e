using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;


namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// ListEntity class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class ListEntity : Entity
    {
        /// <summary>
        /// Name of entity.
        /// </summary>
        const string entityName = "listentity";

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Note that this name differs from the factory key, which is "lists".
            get { return entityName; }
        }

        #endregion
    }
}
