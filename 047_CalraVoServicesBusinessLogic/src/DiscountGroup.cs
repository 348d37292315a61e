namespace CalraVo.Services.BusinessLogic
{
    using CalraVo.Services.Framework;

    /// <summary>
    /// DiscountGroup class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class DiscountGroup : Entity
    {
        const string entityName = "discountgroup";

        #region IBusinessLogicEntity Members

        public override string Name
        {
            // This name differs from the factory key, which is "customerdiscountgroup".
            get { return entityName; }
        }

        #endregion
    }
}
