namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Defines metadata about a controller
    /// </summary>
    public interface IControllerMetadata
    {
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        string Name { get; }
    }
}
