/*
 * Gives any non-empty name an Entity whose Name is exactly that string, so all other behaviour
 * comes from the Entity base.
 */
using System;

using Sage.MMS.SAA.Client;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;


namespace CalraVo.Services.BusinessLogic
{
	/// <summary>
	/// Summary description for ExternalDataEntity.
	/// </summary>
    public class ExternalDataEntity : Entity
    {
        string _entityName;

		/// <summary>
		/// The base constructor runs before the check, so null or empty input throws after base
		/// setup.
		/// </summary>
		public ExternalDataEntity(string entityName)
            : base()
		{
			if (string.IsNullOrEmpty(entityName))
			{
				throw new ArgumentNullException("entityName");
			}
			_entityName = entityName;
		}

        /// <summary>
        /// Name.
        /// </summary>
        public override string Name
		{
			// Returned unchanged, casing included.
			get { return _entityName; }
		}
	}
}
