/*
 * Kinds of rename applied to an item; the Description text of each member can be read back with
 * Util.EnumToText.
 */
using System.ComponentModel;

namespace Sage.BI.RenamingService
{
    public enum SSASRenameType
    {
        [Description("General")]
        General,
        [Description("Analysis code")]
        AnalysisCode,
        [Description("Search category")]
        SearchCategory,
        [Description("Project additional information")]
        ProjectAdditionalInformation,
        [Description("Project configurable terms")]
        ProjectConfigurableTerms
    }
}
