/*
 * Fixed key names for workspace change data, kept as constants so every reader and writer uses the
 * same spelling, including the mixed case of the panel keys.
 */
namespace CalraVo.Services.Framework.DataMappings
{
    public static class WorkspaceDataMapping
    {

        public const string CHANGE_ID = "id";
        public const string CHANGE_CAPTION = "caption";
        public const string CHANGE_WORKSPACEPANELTYPES = "WorkspacePanelTypes";
        public const string CHANGE_WORKSPACEPANELTYPEVIEW = "WorkspacePanelTypeView";
        public const string CHANGE_SUBPANELS = "SubPanels";

    }
}
