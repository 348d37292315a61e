using System.Xml;

namespace CalraVo.Services.BusinessLogic
{
    /// <summary>
    /// Class containing the entity configuration required by the client
    /// </summary>
    public class EntityConfiguration
    {
        /// <summary>
        /// Plain holder for an entity's customisation node; it may be null.
        /// </summary>
        XmlNode _customisation;

        /// <summary>
        /// Constructor
        /// </summary>
        public EntityConfiguration()
        { }

        /// <summary>
        /// Gets or sets the customisation node.
        /// </summary>
        public XmlNode Customisation
        {
            get { return _customisation; }
            set { _customisation = value; }
        }
    }
}
