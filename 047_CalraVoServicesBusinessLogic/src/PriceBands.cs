using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// PriceBands class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class PriceBands : Entity
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PriceBands()
        { }

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "pricinglist";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "pricinglist", although the class is named
            // PriceBands.
            get { return entityName; }
        }
    }
}
