/*
 * Abstract base for content part definitions, holding shared identity, caption, placement and
 * filter strings, while each subclass supplies its fixed type name through ContentPartType.
 */
using Sage.Client.Core.Data;
using Sage.Common.Contracts;

namespace Sage.Client.Common.Workspaces
{
    public abstract class BaseContentPartDefinition : IContentPartDefinition
    {
        public string ID { get; set; }
        public abstract string ContentPartType { get; }
        public string Caption { get; set; }
        public string WorkspaceName { get; set; }
        public string PanelName { get; set; }
        public string ParentPanelName { get; set; }
        public string Filter { get; set; }
    }
}
