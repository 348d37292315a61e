namespace Sage.Client.Core.Web.Contracts
{
    /// <summary>
    /// Data provider metadata inteface
    /// </summary>
    public interface IDataProviderMetadata
    {
        /// <summary>
        /// Gets the name of the DataProvider
        /// </summary>
        string Name { get; }
    }
}
