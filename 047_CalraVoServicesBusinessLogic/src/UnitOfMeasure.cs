using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// UnitOfMeasure class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class UnitOfMeasure : Entity
    {
        #region IBusinessLogicEntity Members

        /// <summary>
        /// Entity name.
        /// </summary>
        const string entityName = "unitofmeasure";
        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            // The factory reaches this class through the key "uom".
            get { return entityName; }
        }

        #endregion
    }
}
