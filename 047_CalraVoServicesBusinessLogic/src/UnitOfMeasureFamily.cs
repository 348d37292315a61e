using CalraVo.Services.Framework;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// UnitOfMeasureFamily class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class UnitOfMeasureFamily : Entity
    {
        #region IBusinessLogicEntity Members

        /// <summary>
        /// The factory reaches this class through the key "uomfamily".
        /// </summary>
        const string entityName = "unitofmeasurefamily";

        /// <summary>
        /// Some default static text.
        /// </summary>
        public const string DEFAULT_UOMFAMILY = "DEFAULT";

        /// <summary>
        /// Entity name.
        /// </summary>
        public override string Name
        {
            get { return entityName; }
        }


        /// <summary>
        /// Gets a list of changes for this entity
        /// </summary>
        /// <param name="lastIdentity">This normally be the identity of the last change that was processed, so that a differential can be done.</param>
        /// <returns>A list of changes.</returns>
        public override ERPDataList GetChanges(string lastIdentity)
        {
            // Any lastIdentity other than empty or all zeros returns an empty list, so the default
            // family is reported only once.
            ERPDataList collection = new ERPDataList();

            // The family record identity is randomly generated, so it differs each time an application is re-initialised even when it shouldn't.
            // Therefore, a fixed identity is returned for the default family.
            if (string.IsNullOrEmpty(lastIdentity) || lastIdentity == "0,0,0,0,0,0,0,0")
            {
                // A fixed identity ending in 1 sorts after the all-zero start value, so a client
                // that resends it gets nothing new.
                ERPData data = new ERPData("0,0,0,0,0,0,0,1", ERPChangeTypeEnum.insertOrUpdate);
                // The default family's key is always the constant "DEFAULT".
                data.DataList.Add("PrimaryKey", DEFAULT_UOMFAMILY);
                collection.DataList.Add(data);
            }
            return collection;
        }

        #endregion
    }
}
