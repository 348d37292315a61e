/*
 * Represents a database dimension with its attributes and hierarchies. Its own name cannot be
 * renamed, so ValidateRename always records an error. Instead it carries an all-member name that
 * SetAttributeAllMemberName changes, logging the change in the session's renamed list and the
 * element's rename history just as a rename does. The SerializationInfo constructor and
 * GetObjectData share keys, but neither stores the all-member name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sage.BI.RenamingService
{
    [Serializable, DataContract(Name = "BIDimension", Namespace = "http://www.vendor.example")]	
    public class BIDimension : BIRenameBase
    {
        public BIDimension()
        {
            _SSASElementType = "Dimension";
            _attributes = new List<BIDimensionAttribute>();
            _hierarchys = new List<BIDimensionHierarchy>();
        }

        /// <summary>
        /// Chains to the default constructor, so the element type is set before the stored lists
        /// replace the empty ones.
        /// </summary>
        public BIDimension(SerializationInfo info, StreamingContext ctext)
            :this()
        {
            this.Name = (String)info.GetValue("Name", typeof(String));
            this.RenameTarget = (String)info.GetValue("RenameTarget", typeof(String));

            this._attributes = (List<BIDimensionAttribute>)info.GetValue("Attributes", typeof(List<BIDimensionAttribute>));
            this._hierarchys = (List<BIDimensionHierarchy>)info.GetValue("Hierarchys", typeof(List<BIDimensionHierarchy>));	    
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", this.Name);
            info.AddValue("RenameTarget", this.RenameTarget);
            info.AddValue("Attributes", this._attributes);
            info.AddValue("Hierarchys", this._hierarchys);
        }

        #region Properties
        [DataMember]
        public List<BIDimensionAttribute> Attributes
        {
            get
            {
                if (_attributes == null)
                {
                    _attributes = new List<BIDimensionAttribute>();
                }
                return _attributes;
            }
        }

        [DataMember]
        public List<BIDimensionHierarchy> Hierarchys
        {
            get
            {
                if (_hierarchys == null)
                {
                    _hierarchys = new List<BIDimensionHierarchy>();
                }
                return _hierarchys;
            }
        }

        /// <summary>
        /// Not a data member, so it is lost when the session goes through XML.
        /// </summary>
        public string AttributeAllMemberName
        {
            get
            {
                return _attributeAllMemberName;
            }
        }

        public override string SSASElementType
        {
            get
            {
                if (String.IsNullOrEmpty(_SSASElementType))
                {
                    _SSASElementType = "Dimension";
                }

                return _SSASElementType;
            }
        }
        #endregion
        
        /// <summary>
        /// Only reached when the autofitted name differs from the current one ignoring case, and it
        /// then always fails.
        /// </summary>
        protected internal override bool ValidateRename(string newNameRaw, string autofittedNewName)
        {
            BIRenameValidationError error = new BIRenameValidationError(newNameRaw, autofittedNewName, this, "Renaming of Dimension name is not supported.");
            CubeSession.RenamingError.Add(error);
            return false;
        }

        /// <summary>
        /// Returns false for null or empty input and for a value equal to the current one.
        /// PreviousName is set to ResolvedTargetName, which this call does not change, so the
        /// previous and current names match afterwards.
        /// </summary>
        public bool SetAttributeAllMemberName(String allAttributeName)
        {
            bool success = false;
            if (!String.IsNullOrEmpty(allAttributeName))
            {
                if (_attributeAllMemberName != allAttributeName)
                {
                    _attributeAllMemberName = allAttributeName;
                    PreviousName = ResolvedTargetName;
                    this.AddToRenamedList();
                    // MemberwiseClone makes a shallow copy, so the snapshot shares the attribute
                    // and hierarchy lists with this object.
                    RenameHistory.Add(new SSASRenameHistory(this.MemberwiseClone(), "Setting AttributeAllMemberName Property."));
                    success = true;
                }
            }
            
            return success;
        }

        protected internal override void AddToRenamedList()
        {
            this.AddToRenamedList<BIDimension>(this);
        }

        private string _attributeAllMemberName;
        private List<BIDimensionAttribute> _attributes;
        private List<BIDimensionHierarchy> _hierarchys;
    }	
}
