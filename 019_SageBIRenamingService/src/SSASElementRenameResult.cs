/*
 * Holds the outcome of a rename validation run and renders it as plain-text reports. GetDetails
 * writes a summary, then one error block per entry of RenamingErrors, and, unless errorOnly is
 * true, one info block per entry of RenamedElements. Error blocks describe the element to be
 * renamed, each of its rename types, and the element it clashes with. Info blocks describe the
 * planned name change, AllMemberName for dimensions and hierarchies, and each history entry. Null
 * or empty fields print as "N/A". Both lists are read without null checks, so they must be set
 * before any report method is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Microsoft.AnalysisServices;

namespace Sage.BI.RenamingService
{
    public class SSASElementRenameResult
    {
        public List<IRenamable> RenamedElements { get; set; }
        public List<IBIRenameError> RenamingErrors { get; set; }
        public BICubeSession CubeSession { get; set; }

        /// <summary>
        /// Builds a header with the current local time, counts of conflicts and planned renames,
        /// and a blocking notice when conflicts exist.
        /// </summary>
        public string GetSummaryInfo()
        {
            var str = string.Empty;
            var sb = new StringBuilder();

            sb.AppendLine("SSAS rename validation summary");
            sb.AppendLine(string.Format("{0}", DateTime.Now));

            // The plural suffix is added only for counts above one, so 0 prints "0 conflict
            // detected." and 3 prints "3 conflicts detected.".
            str = RenamingErrors.Count > 1 ? "s" : string.Empty;
            sb.AppendLine(string.Format("{0} conflict{1} detected.", RenamingErrors.Count, str));

            str = RenamedElements.Count > 1 ? "s" : string.Empty;
            sb.AppendLine(string.Format("{0} SSAS rename{1} will be processed.", RenamedElements.Count, str));

            sb.AppendLine();

            if (RenamingErrors.Count > 0)
            {
                string message = "Unable to progress, SSAS rename validation have detected confliction between configurable terms used in Sage 200 application and Sage 200 BI, please make necessary amendments in Sage 200 and try again.";
                sb.AppendLine(message);

            }
            
            return sb.ToString();
        }

        public string GetErrorDetail(IBIRenameError item)
        {
            var sb = new StringBuilder();

            // Only a BIRenameValidationError that has an ItemToBeRenamed produces a block. Any
            // other error yields just the trailing blank line.
            if (item is BIRenameValidationError)
            {
                var bRenameValError = item as BIRenameValidationError;
                if (bRenameValError != null && bRenameValError.ItemToBeRenamed != null)
                {
                    sb.AppendLine("==ERROR======================================");
                    sb.AppendLine(string.Format("Error Information for {0} ", bRenameValError.ItemToBeRenamed.GetHierarchyTrail()));

                    sb.AppendLine("Message:");
                    // Writes one message line per rename type of the element, with "N/A" for the
                    // conflicting element when none is set. Each rename type is turned into text
                    // by Util.EnumToText with the DescriptionAttribute type.
                    foreach (var r in bRenameValError.ItemToBeRenamed.RenameTypes)
                    {
                        sb.AppendLine(
                            string.Format(
                                " - Renaming of {0} {1} to {2} will not be allowed for {3} rename process.",
                                bRenameValError.ItemToBeRenamed.SSASElementType,
                                bRenameValError.ItemToBeRenamed.GetHierarchyTrail(),
                                NullStrReplace(bRenameValError.ItemInConflict != null ? bRenameValError.ItemInConflict.GetHierarchyTrail() : null),
                                Util.EnumToText(r, typeof(System.ComponentModel.DescriptionAttribute))
                                ));
                        sb.AppendLine();
                    }


                    sb.AppendLine("Detail:");
                    sb.AppendLine(string.Format("Element Info: {0}", NullStrReplace(bRenameValError.ItemToBeRenamed.GetHierarchyTrail())));
                    sb.AppendLine(string.Format("   Element Type: {0}", NullStrReplace(bRenameValError.ItemToBeRenamed.SSASElementType)));
                    sb.AppendLine(string.Format("   Default Name: {0}", NullStrReplace(bRenameValError.ItemToBeRenamed.Name)));
                    // The element's PreviousName appears here, while the conflicting element's
                    // block below shows its ResolvedTargetName as Current Value.
                    sb.AppendLine(string.Format("   Previous Value: {0}", NullStrReplace(bRenameValError.ItemToBeRenamed.PreviousName)));
                    sb.AppendLine(string.Format("   New Name: {0}", NullStrReplace(bRenameValError.NewName)));
                    sb.AppendLine(string.Format("   Adjusted New Name: {0}", NullStrReplace(bRenameValError.FittedName)));
                    sb.AppendLine(string.Format("   Message: {0}", NullStrReplace(bRenameValError.Message)));

                    sb.AppendLine();
                    // The conflicted element section is written only when ItemInConflict is set.
                    if (bRenameValError.ItemInConflict != null)
                    {
                        sb.AppendLine(string.Format("Conflicted Element Info: {0}", bRenameValError.ItemInConflict.GetHierarchyTrail()));
                        sb.AppendLine(string.Format("   Element Type: {0}", NullStrReplace(bRenameValError.ItemInConflict.SSASElementType)));
                        sb.AppendLine(string.Format("   Default Name: {0}", NullStrReplace(bRenameValError.ItemInConflict.Name)));
                        sb.AppendLine(string.Format("   Current Value: {0}", NullStrReplace(bRenameValError.ItemInConflict.ResolvedTargetName)));
                    }
                    
                }
            }
            
            sb.AppendLine();
            return sb.ToString();
        }

        public string GetRenamedDetail(IRenamable item)
        {
            var sb = new StringBuilder();

            if (item != null)
            {
                var renamed = item as IRenamable;
                if (renamed != null)
                {
                    sb.AppendLine("==INFO======================================");
                    sb.AppendLine(string.Format("Rename Information for {0}", renamed.GetHierarchyTrail()));

                    sb.AppendLine("Message:");

                    var hierarchyTrail = renamed.GetHierarchyTrail();
                    foreach (var r in renamed.RenameTypes)
                    {
                        var renameType = Util.EnumToText(r, typeof(System.ComponentModel.DescriptionAttribute));
                        sb.AppendLine(string.Format(" - {0} will be renamed as part of {1} rename process.",hierarchyTrail, renameType));    
                    }

                   
                    // A case-insensitive difference between the raw and resolved names is reported
                    // as a character adjustment; otherwise a plain change is reported when
                    // PreviousName differs. For example, raw "Sales/Region" resolved as
                    // "SalesRegion" takes the first branch, while raw "sales" resolved as "Sales"
                    // falls through to the PreviousName comparison.
                    if (!string.IsNullOrEmpty(renamed.TargetNameRaw) && renamed.TargetNameRaw.ToLower() != renamed.ResolvedTargetName.ToLower())
                    {
                        sb.AppendLine(string.Format(" - Name [{0}] will be changed to [{1}] due to invalid charactors.\n\n", renamed.TargetNameRaw, renamed.ResolvedTargetName));    
                    }
                    else if (renamed.PreviousName != renamed.ResolvedTargetName)
                    {
                        sb.AppendLine(string.Format(" - Name will change from [{0}] to [{1}].\n\n", renamed.PreviousName, renamed.ResolvedTargetName));                        
                    }

                   

                    sb.AppendLine();
                    sb.AppendLine("Detail:");

                    // An AllMemberName line is added only for dimensions, which use
                    // AttributeAllMemberName, and for hierarchies.
                    if (item is BIDimension)
                    {
                        var bd = item as BIDimension;
                        if (bd != null)
                        {
                            sb.AppendLine(string.Format("AllMemberName: {0}", bd.AttributeAllMemberName));
                        }
                    }

                    if (item is BIDimensionHierarchy)
                    {
                        var bth = item as BIDimensionHierarchy;
                        if (bth != null)
                        {
                            sb.AppendLine(string.Format("AllMemberName: {0}", bth.AllMemberName));
                        }
                    }

                    sb.AppendLine(string.Format("Element Info: {0}", NullStrReplace(renamed.GetHierarchyTrail())));
                    sb.AppendLine(string.Format("   Element Type: {0}", NullStrReplace(renamed.SSASElementType)));
                    sb.AppendLine(string.Format("   Default Name: {0}", NullStrReplace(renamed.Name)));
                    sb.AppendLine(string.Format("   Previous Value: {0}", NullStrReplace(renamed.PreviousName)));
                    sb.AppendLine(string.Format("   New Name: {0}", NullStrReplace(renamed.TargetNameRaw)));
                    sb.AppendLine(string.Format("   Adjusted New Name: {0}", NullStrReplace(renamed.ResolvedTargetName)));

                    // Each history entry prints its own message and timestamp, but the other
                    // fields come from the current item rather than from the snapshot stored in
                    // the entry. Every entry therefore repeats the present values.
                    if (item.RenameHistory.Count > 0)
                    {
                        sb.AppendLine();
                        sb.AppendLine(string.Format("History ({0}):", item.RenameHistory.Count));

                        foreach (var history in item.RenameHistory)
                        {
                            sb.AppendLine();
                            sb.AppendLine(string.Format("   Action: {0}", history.Message));
                            sb.AppendLine(string.Format("   Date: {0}", history.TimeStamp));
                            sb.AppendLine(string.Format("   Element Info: {0}", NullStrReplace(renamed.GetHierarchyTrail())));

                            if (item is BIDimension)
                            {
                                var bd = item as BIDimension;
                                if (bd != null)
                                {
                                    sb.AppendLine(string.Format("   AllMemberName: {0}", bd.AttributeAllMemberName));
                                }
                            }

                            if (item is BIDimensionHierarchy)
                            {
                                var bth = item as BIDimensionHierarchy;
                                if (bth != null)
                                {
                                    sb.AppendLine(string.Format("   AllMemberName: {0}", bth.AllMemberName));
                                }
                            }

                            sb.AppendLine(string.Format("   Element Type: {0}", NullStrReplace(renamed.SSASElementType)));
                            sb.AppendLine(string.Format("   Default Name: {0}", NullStrReplace(renamed.Name)));
                            sb.AppendLine(string.Format("   Previous Value: {0}", NullStrReplace(renamed.PreviousName)));
                            sb.AppendLine(string.Format("   New Name: {0}", NullStrReplace(renamed.TargetNameRaw)));
                            sb.AppendLine(string.Format("   Adjusted New Name: {0}", NullStrReplace(renamed.ResolvedTargetName)));
                            sb.AppendLine();
                        }
                    }
                }
            }

            sb.AppendLine();
            return sb.ToString();
        }

        public string GetDetails(bool errorOnly)
        {
            var sb = new StringBuilder();

            sb.AppendLine("================================================");
            sb.AppendLine(GetSummaryInfo());
            sb.AppendLine();
            foreach (var error in RenamingErrors)
            {
                sb.AppendLine(GetErrorDetail(error));
            }

            // Error blocks are always written, and renamed-element blocks follow only when
            // errorOnly is false.
            if (!errorOnly)
            {
                foreach (var renamed in RenamedElements)
                {
                    sb.AppendLine(GetRenamedDetail(renamed));
                }
            }

            return sb.ToString();
        }

        private string NullStrReplace(string item)
        {
            return NullStrReplace(item, "N/A");
        }

        /// <summary>
        /// Null and empty both become the replacement. Any other string, including whitespace, is
        /// returned unchanged.
        /// </summary>
        private string NullStrReplace(string item, string replacement)
        {
            if (!string.IsNullOrEmpty(item))
            {
                return item;
            }

            return replacement;
        }
    }
}
