/*
 * Contract for a server object that can be renamed under the service: its current, previous,
 * target and resolved names, a deleted flag, a validation-mode flag, the rename types applied and
 * a rename history.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Sage.BI.RenamingService
{
    public interface IRenamable
    {
        string Name { get; set; }
        string RenameTarget { get; set; }
        string ResolvedTargetName { get; } 
        string PreviousName { get; set; }

        string TargetNameRaw { get; }

        string SSASElementType { get; }

        List<SSASRenameType> RenameTypes { get; }

        object Parent { get; set; }

        bool Deleted { get; set; }

        bool InValidationMode { get; set; }

        #region Methods
        bool RenameTo(string nameToRenameTo);
        bool RenameTo(string nameToRenameTo, SSASRenameType renameType);
        /// <summary>
        /// The pattern and replacement fit the requested name before renaming, as SSASRename does
        /// with non-word characters.
        /// </summary>
        bool RenameTo(string nameToRenameTo, Regex autofitPattern, string autofitReplaceString, SSASRenameType renameType);
        string GetHierarchyTrail();
        #endregion

        #region Properties
        List<SSASRenameHistory> RenameHistory { get; }
        #endregion
    }
}
