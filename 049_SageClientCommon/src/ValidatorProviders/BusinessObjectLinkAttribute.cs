using System;

namespace Sage.Client.Common.ValidatorProviders
{
    /// <summary>
    /// Attribute that describes what child business objects are linked or are associated with the defining object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BusinessObjectLinkAttribute : Attribute
    {
        /// <summary>
        /// Instantiates a new instance of the BusinessObjectLink attribute that describes what child business objects are linked.
        /// </summary>
        /// <param name="typeName">Name of child data type that is linked to the parent.</param>
        public BusinessObjectLinkAttribute(string typeName)
        {
            // The name is stored as given; the attribute may be applied several times to one
            // class, once per linked child type.
            TypeName = typeName;
        }

        /// <summary>
        /// Gets the child business object type name.
        /// </summary>
        public string TypeName { get; private set; }
    }
}
