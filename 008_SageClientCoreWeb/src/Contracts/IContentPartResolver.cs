using Sage.Common.Contracts;
using System.Collections.Generic;

namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Defines a ContentPart Resolver
    /// </summary>
    public interface IContentPartResolver
    {
        /// <summary>
        /// Gets the <see cref="IContentPartDefinition"/> associated with the resolver
        /// </summary>
        IContentPartDefinition ContentPartDefinition { get; set; }

        /// <summary>
        /// Gets the view that will be used to render the result of FormatResult()
        /// </summary>
        string ViewName { get; }

        /// <summary>
        /// Formats the specified data.
        /// </summary>
        /// <param name="contentPartDefinition">The content part definition from the data provider.</param>
        /// <param name="data">The result from the data provider.</param>
        /// <returns>Formatted data.</returns>
        object FormatResult(IContentPartDefinition contentPartDefinition, IEnumerable<IDictionary<string, object>> data);

        /// <summary>
        /// Gets the name of the data provider.
        /// </summary>
        /// <value>The name of the data provider.</value>
        /// <remarks>Used for Dependency Injection purposes.</remarks>
        string DataProviderName { get; }

        /// <summary>
        /// Gets the source of the data provider.
        /// </summary>
        /// <value>The source of the data provider.</value>
        /// <remarks>Used for Dependency Injection purposes.</remarks>
        string DataProviderSource { get; }
    }

    /// <summary>
    /// ContentPartDefinition metadata interface
    /// </summary>
    public interface IContentPartResolverMetadata
    {
        /// <summary>
        /// Gets the the type of content part that this resolver resolves
        /// </summary>
        string ContentPartType { get; }
    }
}
