/*
 * Represents a dimension as used inside a cube, holding a reference to the shared BIDimension plus
 * its own attribute and hierarchy lists. A rename is checked against the sibling cube dimensions
 * of the parent cube. Setting the all-member name is passed through to the referenced dimension.
 * Like the other elements, it can be persisted through data contracts or through the
 * SerializationInfo constructor and GetObjectData, which use matching keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sage.BI.RenamingService
{
    [Serializable, DataContract(Name = "BICubeDimension", Namespace = "http://www.vendor.example")]
    public class BICubeDimension : BIRenameBase
    {
        public BICubeDimension()
        {
            _SSASElementType = "Cube Dimension";
            _attributes = new List<BIDimensionAttribute>();
            _hierarchys = new List<BIDimensionHierarchy>();
        }

        /// <summary>
        /// Runs the default constructor first, so the lists read from info replace the empty ones
        /// created there.
        /// </summary>
        public BICubeDimension(SerializationInfo info, StreamingContext ctext)
            : this()
        {
            this.Dimension = (BIDimension)info.GetValue("Dimension", typeof(BIDimension));
            this.Name = (String)info.GetValue("Name", typeof(String));
            this.RenameTarget = (String)info.GetValue("RenameTarget", typeof(String));

            this._attributes = (List<BIDimensionAttribute>)info.GetValue("Attributes", typeof(List<BIDimensionAttribute>));
            this._hierarchys = (List<BIDimensionHierarchy>)info.GetValue("Hierarchys", typeof(List<BIDimensionHierarchy>));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Dimension", _dimension);
            info.AddValue("Name", this.Name);
            info.AddValue("RenameTarget", this.RenameTarget);

            info.AddValue("Attributes", _attributes);
            info.AddValue("Hierarchys", _hierarchys);
        }

        #region Properties

        [DataMember]
        public BIDimension Dimension 
        {
            get 
            { 
                return _dimension; 
            } 
            set 
            {
                _dimension = value;
            }        
        }

        /// <summary>
        /// Lazy creation covers deserialization paths that skip the constructor and leave the field
        /// null.
        /// </summary>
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

        public override string SSASElementType
        {
            get
            {
                if (String.IsNullOrEmpty(_SSASElementType))
                {
                    _SSASElementType = "Cube Dimension";
                }

                return _SSASElementType;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Throws a NullReferenceException when Dimension is not set. Otherwise it returns what the
        /// referenced BIDimension reports, which is false for an empty or unchanged name.
        /// </summary>
        public bool SetAttributeAllMemberName(String attributeAllName)
        {
            return Dimension.SetAttributeAllMemberName(attributeAllName);
        }

        #endregion

        /// <summary>
        /// Passes the concrete type so the base search matches against BICubeDimension entries in
        /// the session's renamed list.
        /// </summary>
        protected internal override void AddToRenamedList()
        {
            this.AddToRenamedList<BICubeDimension>(this as BICubeDimension);
        }

        protected internal override bool ValidateRename(string newNameRaw, string autofittedNewName)
        {
            bool success = false;


            // If Parent is not a BICube, no check runs and the method returns false without
            // recording an error.
            BICube cube = this.Parent as BICube;

            if (cube != null)
            {
                // RenameTo has put the item being renamed into validation mode, so it never
                // matches itself, and deleted siblings are ignored too. For example, with siblings
                // Customer and Product, renaming Product to customer finds Customer and fails.
                BICubeDimension existItem = cube.CubeDimensions.Find(cubeDimensions => cubeDimensions.ResolvedTargetName.ToLower() == autofittedNewName.ToLower() && cubeDimensions.Deleted == false && cubeDimensions.InValidationMode == false);
                if (existItem != null)
                {
                    BIRenameValidationError error = new BIRenameValidationError(newNameRaw, autofittedNewName, this as IRenamable, existItem as IRenamable, @"Name of cube dimension already exist.");
                    this.CubeSession.RenamingError.Add(error);
                }
                else
                {
                    success = true;
                }
            }

            return success;
        }

        private BIDimension _dimension;
        private List<BIDimensionAttribute> _attributes;
        private List<BIDimensionHierarchy> _hierarchys;
    }
}
