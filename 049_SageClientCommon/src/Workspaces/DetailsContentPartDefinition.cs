using System.ComponentModel.Composition;
using Sage.Client.Core.Data;
using Sage.Common.Contracts;

namespace Sage.Client.Common.Workspaces
{
    /// <summary>
    /// Defines a part that will render a layout of 'Details'.
    /// </summary>
    [Export(typeof(IContentPartDefinition))]
    public class DetailsContentPartDefinition : ListContentPartDefinition
    {
        /// <summary>
        /// Inherits Sorts and Fields from the list part, so a details layout reuses the same field
        /// list.
        /// </summary>
        public int NumberOfColumns { get; set; }

        public bool SupressLabels { get; set; }

        /// <summary>
        /// Gets the 'type' of content part this is considered to be: Details.
        /// </summary>
        public override string ContentPartType
        {
            // Overrides the inherited List value so this part is not treated as a plain list.
            get { return "Details"; }
        }
    }
}
