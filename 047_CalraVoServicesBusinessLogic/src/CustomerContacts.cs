namespace CalraVo.Services.BusinessLogic
{
    using CalraVo.Services.Framework;
    using CalraVo.Services.Framework.Configuration;
    
    /// <summary>
    /// CustomerContacts  class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class CustomerContacts : Entity
    {
        /// <summary>
        /// The default column to check on changes for this entity.
        /// </summary>
        public override string DataAccessorForeignKey
        {
            get
            {
                // The foreign key name comes from the data object class, so this entity and the
                // data object agree on the column.
                return DataObjects.CustomerContacts.EntityForeignKeyName;
            }
        }

        #region IBusinessLogicEntity Members

        /// <summary>
        /// Name of entity.
        /// </summary>
        const string entityName = "customercontacts";

        /// <summary>
        /// Same string as the factory key "customercontacts".
        /// </summary>
        public override string Name
        {
            get { return entityName; }
        }

        #endregion
    }

}
