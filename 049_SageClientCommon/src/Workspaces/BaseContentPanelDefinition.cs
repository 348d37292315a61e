/*
 * Plain data classes for workspace content panels: a base with ID, caption and description, one
 * variant that also names and holds a single content part with its relationships, and one that
 * carries only relationships.
 */
using System.Collections.Generic;
using Sage.Client.Core.Data;
using Sage.Common.Contracts;

namespace Sage.Client.Common.Workspaces
{
    public class BaseContentPanelDefinition : IContentPanelDefinition
    {
        #region IContentPanelDefinition Members

        public string ID { get; set; }

        public string Caption { get; set; }

        public string Description { get; set; }

        #endregion
    }

    public class SimpleContentPanelDefinition : BaseContentPanelDefinition
    {
        public string ContentPartID { get; set; }
        public ICollection<ContentPartRelationship> Relationships { get; set; }
        /// <summary>
        /// Set apart from ContentPartID; nothing here keeps the two in step.
        /// </summary>
        public BaseContentPartDefinition ContentPart { get; set; }        
    }

    public class InformationContentPanelDefinition : BaseContentPanelDefinition
    {
        public ICollection<ContentPartRelationship> Relationships { get; set; }
    }
}
