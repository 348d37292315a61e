using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// A named view whose schema and customisations are returned as XML. FetchData takes ordering
    /// and filters as lists of OrderBy and FilterBy.
    /// </summary>
    public interface IDataView
    {
        ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy);

        /// <summary>
        /// Returns the Xml Schema for the data view.
        /// </summary>
        XmlNode GetSchema();

        /// <summary>
        /// Gets the Name of the Data View.
        /// </summary>
        string Name { get; }
        
        /// <summary>
        /// Gets the Foreign ID of the resource.
        /// </summary>
        string ForeignID { get; }

        /// <summary>
        /// Returns a Customisation Xml for the Data View.
        /// </summary>
        XmlNode GetCustomisations();

        /// <summary>
        /// Gets the ForeignID Prefix.
        /// </summary>
        string ExternalPrefix { get; }
        
        /// <summary>
        /// Gets field names to exclude from the foreign ID.
        /// </summary>
        Dictionary<string, object> ExcludePrefix { get; }

        /// <summary>
        /// Gets the context associated with the data view.
        /// </summary>
        string Context { get; }

        /// <summary>
        /// Returns ERP Type for a field.
        /// </summary>
        string GetFieldType(string fieldName);
    }
}
