/*
 * Carries one rename validation failure: the requested name, the name after autofitting, the item
 * being renamed, an optional item it clashes with, and a message. ToString describes the failure
 * through each item's hierarchy trail.
 */
using Microsoft.AnalysisServices;
using Sage.BI.Server;

namespace Sage.BI.RenamingService
{
    //Error
    public class BIRenameValidationError : IBIRenameError
    {
        #region IError Members
        
        public string NewName { get; set; }
        public string FittedName { get; set; }
        public IRenamable ItemToBeRenamed { get; set; }
        public IRenamable ItemInConflict { get; set; } 

        public string Message { get; set; }

        public BIRenameValidationError(string newName, string fittedName, IRenamable itemToBeRenamed, string message)
        {
            ItemToBeRenamed = itemToBeRenamed;
            NewName = newName;
            FittedName = fittedName;
            Message = message;
        }

        /// <summary>
        /// Adds the conflicting item. The shorter constructor leaves it null, which selects the
        /// general wording in ToString.
        /// </summary>
        public BIRenameValidationError(string newName, string fittedName, IRenamable itemToBeRenamed, IRenamable itemInConflict, string msg) : this(newName, fittedName, itemToBeRenamed, msg)
        {
            ItemInConflict = itemInConflict;
        }

        public override string ToString()
        {
            string s = null;

            // ToString shows FittedName, not NewName, and leaves out Message. ItemToBeRenamed must
            // be set or GetHierarchyTrail throws a NullReferenceException.
            if (ItemInConflict != null)
            {
                s = string.Format("Renaming {0} to [{1}] conflicts with existing {2}.", ItemToBeRenamed.GetHierarchyTrail(), FittedName, ItemInConflict.GetHierarchyTrail());
            }
            else
            {
                s = string.Format("Renaming {0} to [{1}] error.", ItemToBeRenamed.GetHierarchyTrail(), FittedName);
            }

            return s;
        }
        #endregion
    }
}
