/*
 * Models a cube in a renaming session and owns its list of cube dimensions. It can be persisted
 * with data contract attributes or through a SerializationInfo constructor and GetObjectData that
 * share keys. Every attempt to rename the cube itself is refused, and the refusal is logged as an
 * error in the session.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Sage.BI.RenamingService
{
    [Serializable, DataContract(Name = "BICube", Namespace = "http://www.vendor.example")]
    public class BICube : BIRenameBase
    {        
        public BICube()
        {
            _SSASElementType = "Cube";
            _cubedimensions = new List<BICubeDimension>();
        }

        /// <summary>
        /// Chains to the default constructor first, so the element type is set before the stored
        /// dimension list replaces the empty one.
        /// </summary>
        public BICube(SerializationInfo info, StreamingContext ctext)
            : this()
        {
            this.Name = (String)info.GetValue("Name", typeof(String));
            this.RenameTarget = (String)info.GetValue("RenameTarget", typeof(String));
            this._cubedimensions = (List<BICubeDimension>)info.GetValue("Dimensions", typeof(List<BICubeDimension>));            
        }

        /// <summary>
        /// Writes "Dimensions", which the deserializing constructor reads back.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Name", this.Name);
            info.AddValue("RenameTarget", this.RenameTarget);
            info.AddValue("Dimensions", this._cubedimensions);        
        }

        #region Properties
        /// <summary>
        /// Created lazily because data contract deserialization does not run constructors, so the
        /// field can be null after loading.
        /// </summary>
        [DataMember]
        public List<BICubeDimension> CubeDimensions 
        { 
            get 
            { 
                if (_cubedimensions == null)
                {
                    _cubedimensions = new List<BICubeDimension>();
                }
                return _cubedimensions; 
            } 
        }

        public override string SSASElementType
        {
            get
            {
                if (String.IsNullOrEmpty(_SSASElementType))
                {
                    _SSASElementType = "Cube";
                }

                return _SSASElementType;
            }
        }
        #endregion

        /// <summary>
        /// Reached from RenameTo only when the autofitted name differs from the current resolved
        /// name ignoring case. It then always logs an error in CubeSession.RenamingError and
        /// returns false, so CubeSession must be set.
        /// </summary>
        protected internal override bool ValidateRename(string newNameRaw, string autofittedNewName)
        {
            BIRenameValidationError error = new BIRenameValidationError(newNameRaw, autofittedNewName, this, "Renaming of Cube name is not supported.");
            this.CubeSession.RenamingError.Add(error);
            return false;
        }

        private List<BICubeDimension> _cubedimensions;
    }
}
