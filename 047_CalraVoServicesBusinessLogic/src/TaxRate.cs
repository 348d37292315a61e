using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// Maps the factory key "taxrate" and has no behaviour beyond its name.
    /// </summary>
    public class TaxRate : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "taxrate";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "taxrate".
            get { return entityName; }
        }
    }
}
