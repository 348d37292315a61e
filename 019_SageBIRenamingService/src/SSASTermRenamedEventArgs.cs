/*
 * Event data for ItemRenamed: an empty base argument type, and a derived type carrying the renamed
 * element, which RenameTo passes after a successful rename.
 */
using System;

namespace Sage.BI.RenamingService
{
    public class SSASRenameBaseEventArgs
        : System.EventArgs
    {
        public SSASRenameBaseEventArgs()
        {
            
        }
    }

    public class SSASTermRenamedEventArgs : SSASRenameBaseEventArgs
    {
        public SSASTermRenamedEventArgs(IRenameBase renameableObj)
        {
            this.renamableObject = renameableObj;
        }

        private IRenameBase renamableObject;

        public IRenameBase RenamableObject
        {
            get { return this.renamableObject; }
        }
    }
}
