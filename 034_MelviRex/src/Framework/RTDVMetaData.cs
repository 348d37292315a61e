namespace MelviRex.Framework
{
    /// <summary>
    /// Container class for Metadata regarding a RTDV.
    /// </summary>
    public class RTDVMetaData
    {
        /// <summary>
        /// The DataView Name.
        /// </summary>
        protected string _name;

        /// <summary>
        /// The User-friendly Name for the RTDV.
        /// </summary>
        protected string _displayName;

        /// <summary>
        /// A Description of the RTDV.
        /// </summary>
        protected string _description;

        /// <summary>
        /// What Access Control Field this RTDV uses.
        /// </summary>
        protected string _accessControlField;

        /// <summary>
        /// Should we allow the current User to access this RTDV.
        /// </summary>
        protected bool _allowAccessForUser;

        /// <summary>
        /// The name of the UDF Block to include on the account when this RTDV is included.
        /// </summary>
        protected string _blockName;

        /// <summary>
        /// DataView Identifier.
        /// </summary>
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        /// <summary>
        /// User-friendly display name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        /// <summary>
        /// DataView Description.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        /// <summary>
        /// Access Control Field for which RTDVs use access control.
        /// </summary>
        public string AccessControlField
        {
            get
            {
                return _accessControlField;
            }
            set
            {
                _accessControlField = value;
            }
        }

        /// <summary>
        /// Should we allow the current logged in user to access this RTDV.
        /// </summary>
        public bool AllowAccessForUser
        {
            get
            {
                return _allowAccessForUser;
            }
            set
            {
                _allowAccessForUser = value;
            }
        }

        /// <summary>
        /// The name of the UDF Block to include on the account when this RTDV is included.
        /// </summary>
        public string BlockName
        {
            get
            {
                return _blockName;
            }
            set
            {
                _blockName = value;
            }
        }

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public RTDVMetaData()
        {
        }

        /// <summary>
        /// Loads the name, display name and description, as well as the RTDV specific and access control properties.
        /// </summary>
        public RTDVMetaData(string name, string displayName, string description, string accessControlField, bool allowAccessForUser, string blockName)
        {
            // Values are stored as given, without checks, so null names or blocks are kept as
            // null.
            _name = name;
            _displayName = displayName;
            _description = description;
            _accessControlField = accessControlField;
            // Both constructors leave the object fully writable through the public setters
            // afterwards.
            _allowAccessForUser = allowAccessForUser;
            _blockName = blockName;
        }
    }
}
