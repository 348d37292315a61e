using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// AccountType class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class AccountType : Entity
    {
        /// <summary>
        /// Lowercase key, matching the "accounttype" case in EntityFactory.Create.
        /// </summary>
        private const string ENTITY_NAME = "accounttype";

        #region IBusinessLogicEntity Members

        public override string Name
        {
            get { return ENTITY_NAME; }
        }

        #endregion
    }
}
