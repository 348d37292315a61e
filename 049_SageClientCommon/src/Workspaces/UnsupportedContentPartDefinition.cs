using System.ComponentModel.Composition;
using Sage.Client.Core.Data;
using Sage.Common.Contracts;

namespace Sage.Client.Common.Workspaces
{
    /// <summary>
    /// Defines a content part that cannot be rendered and provides a reason.
    /// </summary>
    [Export(typeof(IContentPartDefinition))]
    public class UnsupportedContentPartDefinition : BaseContentPartDefinition
    {
        /// <summary>
        /// Gets the formatted string to describe why this content part cannot be rendered.
        /// </summary>
        public string DisplayMessage { get; set; }

        /// <summary>
        /// Gets the 'type' of content part this is considered to be: Unsupported.
        /// </summary>
        public override string ContentPartType
        {
            // Lets a workspace keep a part it cannot render in place, with DisplayMessage giving
            // the reason to show instead of failing on it.
            get { return "Unsupported"; }
        }

    }
}
