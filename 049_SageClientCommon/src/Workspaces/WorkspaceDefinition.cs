/*
 * Plain data for a workspace: ID, caption, description, a layout string, and its panels typed by
 * interface so any panel definition can be added.
 */
using System.Collections.Generic;
using Sage.Common.Contracts;

namespace Sage.Client.Common.Workspaces
{
    public class WorkspaceDefinition : IWorkspaceDefinition
    {

        public string ID { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        public string Layout { get; set; }

        public ICollection<IContentPanelDefinition> ContentPanels { get; set; }

    }
}
