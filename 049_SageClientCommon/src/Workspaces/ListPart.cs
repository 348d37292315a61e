using System.Collections.Generic;
using Sage.Common.Contracts;
using Sage.Client.Core.Data;
using System.ComponentModel.Composition;

namespace Sage.Client.Common.Workspaces
{
    /// <summary>
    /// Defines a part that will be rendered as a 'List'.
    /// </summary>
    [Export(typeof(IContentPartDefinition))]
    public class ListContentPartDefinition : BaseContentPartDefinition
    {
        /// <summary>
        /// Sorts and Fields start null, since the constructor sets neither, so readers must allow
        /// for a missing list.
        /// </summary>
        public List<ContentPartSort> Sorts { get; set; }

        /// <summary>
        /// The list of Fields that pertain to this <see cref="ListContentPartDefinition"/> instance.
        /// </summary>
        public List<FieldDefinition> Fields { get; set; }

        /// <summary>
        /// Gets the 'type' of content part this is considered to be: List.
        /// </summary>
        public override string ContentPartType
        {
            // Derived parts override this; DetailsContentPartDefinition replaces it with Details
            // though it keeps these lists.
            get { return "List"; }
        }

        public ListContentPartDefinition()
        {
        }
    }

    public class ContentPartSort
    {
        public string SortFieldName { get; set; }

        public bool SortAscending { get; set; }
    }
}
