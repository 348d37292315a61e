using System;
using System.ComponentModel.Composition;
using System.Web.Mvc;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Exports a controller to MEF under its name, the name the controller factory matches.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class DiscoverableControllerAttribute : ExportAttribute, IControllerMetadata
    {
        public DiscoverableControllerAttribute(string name)
            : base(typeof(IController))
        {
            Name = name;
        }

        /// <summary>Gets the controller name.</summary>
        public string Name { get; private set; }
    }
}
