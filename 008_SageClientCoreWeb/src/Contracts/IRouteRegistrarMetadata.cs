namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Defines metadata for route registrars.
    /// </summary>
    public interface IRouteRegistrarMetadata
    {
        /// <summary>
        /// Gets the order.
        /// </summary>
        /// <value>
        /// The order.
        /// </value>
        int Order { get; }
    }
}
