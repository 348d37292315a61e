using System;
using System.ComponentModel.Composition;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Designates that the feature is exporting IRouteRegistrar types and sets some properties for routing
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DiscoverableRouteRegistrar : ExportAttribute, IRouteRegistrarMetadata
    {
        /// <summary>
        /// Initializes a new instance of the DiscoverableRouteRegistrar class.
        /// </summary>
        public DiscoverableRouteRegistrar()
            : base(typeof(IRouteRegistrar))
        {
        }

        /// <summary>
        /// Gets or sets an integer that dictates what order they route registrars get registered/executed
        /// </summary>
        public int Order { get; set; }
    }
}
