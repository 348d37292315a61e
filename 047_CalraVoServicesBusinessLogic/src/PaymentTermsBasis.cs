using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// PaymentTermsBasis class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class PaymentTermsBasis : Entity
    {
        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "paymenttermsbasis";

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // Same string as the factory key "paymenttermsbasis".
            get { return entityName; }
        }

        #endregion
    }
}
