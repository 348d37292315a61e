/*
 * Represents a dimension attribute whose rename is rejected if the new name clashes with any live
 * hierarchy or attribute of its parent dimension. Each clash is logged as its own error in the
 * session. Renamed attributes are tracked in the session's renamed list.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sage.BI.RenamingService
{
    [Serializable, DataContract(Name = "BIDimensionAttribute", Namespace = "http://www.vendor.example")]
    public class BIDimensionAttribute : BIRenameBase
    {
        public BIDimensionAttribute()
        {
            _SSASElementType = "Attribute";
        }

        /// <summary>
        /// This constructor does not chain to the default one, so the element type is filled in
        /// later by the SSASElementType getter.
        /// </summary>
        public BIDimensionAttribute(SerializationInfo info, StreamingContext ctext)
        {
            this.Name = (String)info.GetValue("Name", typeof(String));
            this.RenameTarget = (String)info.GetValue("RenameTarget", typeof(String));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", this.Name, typeof(String));
            info.AddValue("RenameTarget", this.RenameTarget, typeof(String));
        }

        #region Properties
        public override string SSASElementType
        {
            get
            {
                if (String.IsNullOrEmpty(_SSASElementType))
                {
                    _SSASElementType = "Attribute";
                }

                return _SSASElementType;
            }
        }
        #endregion

        /// <summary>
        /// If Parent is not a BIDimension, nothing is checked and the rename is allowed.
        /// </summary>
        protected internal override bool ValidateRename(String newNameRaw, String autofittedNewName)
        {
            bool success = true;

            BIDimension dimension = this.Parent as BIDimension;

            if (dimension != null)
            {
                // Both lookups always run, so every clash is reported: a name matching one
                // hierarchy and one attribute yields two errors, each with an empty message. The
                // attribute being renamed is excluded because RenameTo has put it in validation
                // mode.
                List<BIDimensionHierarchy> existInDimensionHierarchies = base.ValidateDimension<BIDimensionHierarchy>(dimension, autofittedNewName);
                if (existInDimensionHierarchies != null && existInDimensionHierarchies.Count >= 1)
                {
                    success = false;
                    foreach (BIDimensionHierarchy hierarchy in existInDimensionHierarchies)
                    {
                        BIRenameValidationError error = new BIRenameValidationError(newNameRaw, autofittedNewName, this as IRenamable, hierarchy as IRenamable, string.Empty);
                        this.CubeSession.RenamingError.Add(error);
                    }
                }

                List<BIDimensionAttribute> existInDimensionAttributes = base.ValidateDimension<BIDimensionAttribute>(dimension, autofittedNewName);
                if (existInDimensionAttributes != null && existInDimensionAttributes.Count >= 1)
                {
                    success = false;
                    foreach (BIDimensionAttribute attribute in existInDimensionAttributes)
                    {
                        BIRenameValidationError error = new BIRenameValidationError(newNameRaw, autofittedNewName, this as IRenamable, attribute as IRenamable, string.Empty);
                        this.CubeSession.RenamingError.Add(error);
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Passes the concrete type to the base search of the renamed list.
        /// </summary>
        protected internal override void AddToRenamedList()
        {
            this.AddToRenamedList<BIDimensionAttribute>(this);
        }
    }
}
