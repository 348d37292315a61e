using System;
using System.Collections.Generic;
using Sage.BI.Server;

namespace Sage.BI.RenamingService
{
    /// <summary>
    /// Serializable so a history entry can travel with the item it records.
    /// </summary>
    [Serializable]
    public class SSASRenameHistory
    {
        IRenamable _renamedItem = null;
        public IRenamable RenamedItem
        {
            get
            {
                return _renamedItem;
            }
        }

        DateTime _timeStamp;
        public DateTime TimeStamp
        {
            get { return _timeStamp; }
        }

        string _msg;
        public string Message
        {
            get { return _msg; }
        }

        /// <summary>
        /// Constructor - stores a deep cloned copy of the renamed item for supported types
        /// </summary>
        /// <param name="item">Item to be stored in the Renaming History List
        /// Supported type: Cube session, Dimension, Dimension attribute and Dimension hierarchy</param>
        /// <param name="msg">Rename message</param>
        public SSASRenameHistory(IRenamable item, string msg)
        {
            if (item.GetType() == typeof(BICubeSession)) 
            {
                //deep clone the item
                BICubeSession cube = item as BICubeSession;
                if (cube != null)
                {
                    _renamedItem = cube.Clone() as IRenamable;
                };
            }
            ////End of Cube

            ////Dimension
            if (item.GetType() == typeof(BIDimension)) 
            {
                //deep clone the item
                BIDimension dimsion = item as BIDimension;
                if (dimsion != null)
                {
                    _renamedItem = dimsion.Clone();
                };
            }
            ////End of Dimension

            //Attribute
            if (item.GetType() == typeof(BIDimensionAttribute)) 
            {
                //deep clone the item
                BIDimensionAttribute attrib = item as BIDimensionAttribute;
                if (attrib != null)
                {
                    _renamedItem = attrib.Clone();
                };
            }
            ////End of Attribute

            //Hierarchy
            if (item.GetType() == typeof(BIDimensionHierarchy)) 
            {
                //deep clone the item
                BIDimensionHierarchy hierQ = item as BIDimensionHierarchy;
                if (hierQ != null)
                {
                    _renamedItem = hierQ.Clone();
                };
            }
            ////End of Hierarchy

            _timeStamp = DateTime.Now;
            _msg = msg;
        }

        /// <summary>
        /// Keeps the item itself, not a copy; the result is null when item does not implement
        /// IRenamable.
        /// </summary>
        public SSASRenameHistory(object item, string msg)
        {
            _renamedItem = item as IRenamable;
            _msg = msg;
            _timeStamp = DateTime.Now;
        }
    }
}
