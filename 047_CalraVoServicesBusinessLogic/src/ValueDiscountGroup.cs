namespace CalraVo.Services.BusinessLogic
{
    using CalraVo.Services.Framework;

    /// <summary>
    /// ValueDiscountGroup class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class ValueDiscountGroup : Entity
    {
        const string entityName = "valuediscountgroup";

        #region IBusinessLogicEntity Members

        public override string Name
        {
            // Same string as the factory key "valuediscountgroup".
            get { return entityName; }
        }

        #endregion
    }
}
