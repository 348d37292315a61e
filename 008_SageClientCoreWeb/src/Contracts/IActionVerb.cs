using System;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// ActionVerb interface
    /// </summary>
    public interface IActionVerb
    {
        /// <summary>
        /// Gets the action verb name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the action name
        /// </summary>
        string Action { get; }

        /// <summary>
        /// Gets the controller with which Action verb is associated
        /// </summary>
        string Controller { get; }

        /// <summary>
        /// Gets the type that this action verb makes sense for
        /// </summary>
        string Parent { get; }
    }

    /// <summary>
    /// ActionVerb metadata interface
    /// </summary>
    public interface IActionVerbMetadata
    {
        /// <summary>
        /// Gets the category or the key grouping for this action verb.
        /// </summary>
        string Category { get; }
    }
}
