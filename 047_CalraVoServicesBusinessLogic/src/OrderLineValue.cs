using System;
using CalraVo.Services.Framework;
using CalraVo.Services.DataObjects;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// OrderLineValue class implementing the IBusinessLogicEntity interface and implements
    /// all of its methods and properties.
    /// </summary>
    public class OrderLineValue
    {
        /// <summary>
        /// This class does not derive from Entity, so EntityFactory never creates it.
        /// </summary>
        const string entityName = "orderlinevalue";
        /// <summary>
        /// Entity name.
        /// </summary>
        public string Name
        {
            get { return entityName; }
        }

        /// <summary>
        /// Any call throws, so no values are ever returned from here.
        /// </summary>
        public ERPData CalculateValues(ERPData OrderQuoteLine)
        {
            throw new Exception("The method or operation is not implemented.");
        }

    }
}
