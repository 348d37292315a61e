using System.Xml;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Create, Update and Delete report their outcome as an ERPTransactionResult. GetChanges takes
    /// the last token seen and returns a list of changes.
    /// </summary>
    public interface IDataAccessor
    {
        /// <summary>
        /// Create an ERP Object
        /// </summary>
        ERPTransactionResult Create(DataChange detailsToCreate, string foreignID);

        /// <summary>
        /// Update an ERP Object
        /// </summary>
        ERPTransactionResult Update(DataChange detailsToUpdate);

        /// <summary>
        /// Delete an ERP Object
        /// </summary>
        ERPTransactionResult Delete(DataChange detailsToDelete);

        /// <summary>
        /// Gets a filtered list of changes from ERP.
        /// </summary>
        ERPDataList GetChanges(string lastToken);

        /// <summary>
        /// Gets a .net object representation of an ERP Object 
        /// </summary>
        object GetDataObject(string reference);

        ERPData GetDataObjectInformation(string reference);

        /// <summary>
        /// Configuration is returned as raw XML.
        /// </summary>
        XmlNode GetConfiguration();
    }
}
