using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// ProductFamily class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class ProductFamily : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "productfamily";
        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "productfamily".
            get { return entityName; }
        }
    }
}
