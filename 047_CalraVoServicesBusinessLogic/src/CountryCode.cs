namespace CalraVo.Services.BusinessLogic
{
    using CalraVo.Services.Framework;

    /// <summary>
    /// CountryCode class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class CountryCode : Entity
    {
        /// <summary>
        /// Lowercase key, matching the factory case "countrycode".
        /// </summary>
        private const string ENTITY_NAME = "countrycode";

        public override string Name
        {
            get { return ENTITY_NAME; }
        }
    }
}
