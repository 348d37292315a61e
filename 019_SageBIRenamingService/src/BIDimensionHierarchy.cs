/*
 * Models one hierarchy of a dimension in the rename model: its element type label defaults lazily,
 * only Name and RenameTarget are serialized by hand, and it has an all-member name that can be set
 * on its own. ValidateRename takes the parent dimension and asks ValidateDimension for hierarchies
 * and attributes that already match the fitted new name. Each match becomes an error in the
 * session's RenamingError list and makes the rename invalid.
 */
using System;
using System.Runtime.Serialization;
using Microsoft.AnalysisServices;
using System.Linq;

namespace Sage.BI.RenamingService
{
    [Serializable]
    [DataContract(Name = "BIDimensionHierarchy", Namespace = "http://www.sage.com")]
    public class BIDimensionHierarchy : BIRenameBase
    {
        /// <summary>
        /// Set only through SetAllMemberName, and not among the values written by GetObjectData or
        /// read back by the serialization constructor.
        /// </summary>
        private string _allMemberName;
        public string AllMemberName
        {
            get
            {
                return _allMemberName;
            }
        }

        public override string SSASElementType
        {
            get
            {
                // Falls back to "Hierarchy" when the field is null or empty, for instance after
                // the serialization constructor, which does not set it.
                if (string.IsNullOrEmpty(_SSASElementType))
                {
                    _SSASElementType = "Hierarchy";
                }
                return _SSASElementType;
            }
        }

        public BIDimensionHierarchy()
        {
            _SSASElementType = "Hierarchy";
        }

        public BIDimensionHierarchy(SerializationInfo info, StreamingContext ctext)
        {
            this.Name = (string)info.GetValue("Name", typeof(string));
            this.RenameTarget = (string)info.GetValue("RenameTarget", typeof(string));
        }

        /// <summary>
        /// This writes to info, and Name and RenameTarget are the only
        /// values it touches.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", this.Name);
            info.AddValue("RenameTarget", this.RenameTarget);
        }

        protected internal override bool ValidateRename(string newNameRaw, string autofittedNewName)
        {
            var valid = true;

            // A hierarchy with no parent, or whose parent is not a BIDimension, skips both checks
            // and is reported valid.
            var dimension = this.Parent as BIDimension;
            
            if (dimension != null)
            {
                //check hierarchy foo
                var hierarchies = ValidateDimension<BIDimensionHierarchy>(dimension, autofittedNewName);
                // Every clash adds its own error, so one rename can add several. The attribute
                // check still runs after a hierarchy clash, so both kinds of clash are reported
                // together.
                if (hierarchies.Count >= 1)
                {
                    valid = false;
                    foreach (var hierarchy in hierarchies)
                    {
                        var err = new BIRenameValidationError(newNameRaw, autofittedNewName, this, hierarchy, string.Empty);
                        CubeSession.RenamingError.Add(err);
                    }
                }

                //check attribute foo
                var attributes = ValidateDimension<BIDimensionAttribute>(dimension, autofittedNewName);
                if (attributes.Count >= 1)
                {
                    valid = false;
                    foreach (var attribute in attributes)
                    {
                        var err = new BIRenameValidationError(newNameRaw, autofittedNewName, this, attribute, string.Empty);
                        CubeSession.RenamingError.Add(err);
                    }
                }
            }
            
            return valid;
        }

        protected internal override void AddToRenamedList()
        {
            AddToRenamedList<BIDimensionHierarchy>(this);
        }

        /// <summary>
        /// Sets the AllMemberName when it differs from the current value and records the change.
        /// </summary>
        public bool SetAllMemberName(string allMemberName)
        {
            var succeeded = false;

            // Null, empty or unchanged values are ignored and return false. For example, calling
            // twice with "Total" records only the first call.
            if (!string.IsNullOrEmpty(allMemberName) && _allMemberName != allMemberName)
            {
                _allMemberName = allMemberName;
                // PreviousName takes the current resolved name before the change is recorded. The
                // history entry holds a shallow MemberwiseClone, so its field values are copied
                // now while its reference fields stay shared with this object.
                PreviousName = ResolvedTargetName;
                AddToRenamedList();
                RenameHistory.Add(new SSASRenameHistory((BIDimensionHierarchy)MemberwiseClone(),"Set AllMemberName property."));
                succeeded = true;
            }

            // Returns true only when the name was changed and recorded.
            return succeeded;
        }
    }
}
