/*
 * Describes a link between content panels: a source panel, the field watched on it, and the target
 * panel, part and field involved, all as plain strings with no validation.
 */
using Sage.Common.Contracts;

namespace Sage.Client.Common.Workspaces
{
    public class ContentPartRelationship : IContentPartRelationship
    {

        public string SourceContentPanelID
        {
            get; set;
        }

        public string WatchedField
        {
            get; set;
        }

        public string TargetField
        {
            get; set;
        }

        public string TargetContentPanelID
        {
            get; set;
        }


        public string TargetContentPartID
        {
            get; set;
        }
    }
}
