namespace CalraVo.Services.BusinessLogic
{
    using CalraVo.Services.Framework;

    /// <summary>
    /// Currency class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class Currency : Entity
    {
        /// <summary>
        /// Lowercase key, matching the factory case "currency".
        /// </summary>
        private const string ENTITY_NAME = "currency";

        public override string Name
        {
            get { return ENTITY_NAME; }
        }
    }
}
