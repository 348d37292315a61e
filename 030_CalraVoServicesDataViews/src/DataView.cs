/*
 * Base for named data views that fetch rows and return them as an ERPDataList. FetchData checks
 * its lists, applies filters and then sorts to the DataObject through the abstract hooks, runs
 * Find when the object is a ViewCollection, and passes the rows to ProcessResults. ProcessResults
 * copies the fields listed in Fields into one ERPData per row. Schema and customisation XML are
 * read from embedded resources, and the schema root is kept in _fieldList for GetFieldType.
 * Subclasses supply the name, foreign key, data object, field list and resource names, and may
 * override the prefix and customisation members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sage.ObjectStore;
using CalraVo.Services.Framework;
using Sage.Common.DataAccess;
using System.Xml;
using System.Reflection;
using CalraVo.Services.DataViews.Utilities;
using Sage.Common.Data;

namespace CalraVo.Services.DataViews
{
    /// <summary>
    /// Base Class for Cyralia Views
    /// </summary>
    public abstract class DataView : IDataView
    {
        /// <summary>
        /// Filter name a caller can use in place of the real foreign key column. PersistentView
        /// swaps it for the value of ForeignID, so one name works across views whose key columns
        /// differ.
        /// </summary>
        protected const string FILTER_INTFOREIGNID = "intforeignid";
        /// <summary>
        /// Root element of the schema resource, set by GetSchema and read by GetFieldType, which
        /// loads it on first use.
        /// </summary>
        protected XmlNode _fieldList;
        /// <summary>
        /// Cached root of the customisation resource, loaded once per instance and then returned as
        /// is.
        /// </summary>
        private XmlNode _customisations;

        public abstract void ApplyFilters(IMetaDataObjectCollection metaDataObjectCollection, List<FilterBy> filterBy);
        public abstract void ApplySorts(IMetaDataObjectCollection metaDataObjectCollection, List<OrderBy> orderBy);
        public abstract string Name { get; }
        public abstract string ForeignID { get; }
        protected abstract IMetaDataObjectCollection DataObject { get; }
        protected abstract string[] Fields { get; }
        protected abstract string XMLFileName { get; }

        /// <summary>
        /// Builds one ERPData per object in the collection, holding one entry per requested field
        /// name in the order of fields, and collects them under viewName. A failed field lookup is
        /// rethrown with the field name in its message. The outer catch wraps that error again, and
        /// FetchData wraps it once more.
        /// </summary>
        public virtual ERPDataList ProcessResults(string viewName, IMetaDataObjectCollection collection, string[] fields)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1}, {2})", viewName, collection, fields));

            if (viewName == null)
                throw new ArgumentNullException("viewName");
            if (collection == null)
                throw new ArgumentNullException("collection");
            if (fields == null)
                throw new ArgumentNullException("fields");

            try
            {
                ERPDataList list = new ERPDataList(viewName);
                foreach (IMetaDataObject mdo in collection)
                {
                    ERPData item = new ERPData();

                    foreach (string field in fields)
                    {
                        try
                        {
                            item.DataList.Add(field, mdo.Fields[field].Value);
                        }
                        catch(Exception ex)
                        {
                            throw new Exception("Error adding field " + field + " to view.", ex);
                        }
                    }
                    list.DataList.Add(item);
                }

                Logger.GetLogger().Debug("Complete");

                return list;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Get executed assembly
        /// </summary>
        /// <returns>
        /// Executing Assembly
        /// </returns>
        protected virtual string GetExecutingAssembly()
        {
            return Assembly.GetExecutingAssembly().FullName;
        }

        /// <summary>
        /// Order matters: filters and sorts must be on the collection's query before Find runs, and
        /// only then are the rows read by ProcessResults. A collection that is not a ViewCollection
        /// is read as is, without Find.
        /// </summary>
        public virtual ERPDataList FetchData(List<OrderBy> orderBy, List<FilterBy> filterBy)
        {
            Logger.GetLogger().Debug(string.Format("({0}, {1})", orderBy, filterBy));

            if (orderBy == null)
                throw new ArgumentNullException("orderBy");
            if (filterBy == null)
                throw new ArgumentNullException("filterBy");

            try
            {
                IMetaDataObjectCollection collection = DataObject;

                if (collection == null)
                    throw new ArgumentNullException("No Data Object available");

                ViewCollection sop = DataObject as ViewCollection;
                string[] fields = Fields;

                ApplyFilters(collection, filterBy);
                ApplySorts(collection, orderBy);

                if (sop != null)
                    sop.Find();

                ERPDataList results = ProcessResults(Name, DataObject, fields);

                Logger.GetLogger().Debug("Complete");

                return results;
            }
            catch (Exception ex)
            {
                Logger.GetLogger().Error(ex.Message, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        public virtual XmlNode GetSchema()
        {
            try
            {
                Logger.GetLogger().Debug("Entering DataView::GetSchema");

                string fileName = XMLFileName;
                // The resource is read again on every call, so each call yields a fresh document
                // with one Prefix attribute holding the current ExternalPrefix. If the resource is
                // not found, null is returned and any earlier _fieldList is kept.
                XmlDocument file = FileHelper.ReadXmlFromResource(this.GetExecutingAssembly(), fileName);

                if (file != null)
                {
                    XmlAttribute prefix = file.CreateAttribute("Prefix");
                    prefix.Value = this.ExternalPrefix;
                    file.DocumentElement.Attributes.Append(prefix);
                    _fieldList = file.DocumentElement;
                    return _fieldList;
                }

                return null;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataView::GetSchema");
            }
        }

        public virtual XmlNode GetCustomisations()
        {
            try
            {
                Logger.GetLogger().Debug("Entering DataView::GetCustomisations");

                string customisationFileName = this.CustomisationFileName;

                // An empty name, as the default CustomisationFileName returns, means the view has
                // no customisations.
                if (string.IsNullOrEmpty(customisationFileName))
                    return null;

                if (_customisations == null)
                {
                    // Unlike GetSchema, this reads from this assembly directly rather than through
                    // the overridable GetExecutingAssembly.
                    XmlDocument file = FileHelper.ReadXmlFromResource(Assembly.GetExecutingAssembly().FullName, customisationFileName);
                    _customisations = file.DocumentElement;
                }

                return _customisations;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataView::GetCustomisations");
            }
        }

        /// <summary>
        /// Returns the Type attribute of the element whose Name equals fieldName, ignoring case. If
        /// no element matches, or the match has no Type, it returns an empty string. For example,
        /// an element with Name="DocumentDate" Type="DateTime" gives "DateTime" for "documentdate".
        /// </summary>
        public string GetFieldType(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
                throw new ArgumentNullException("fieldName");

            string fieldType = string.Empty;

            if(_fieldList == null)
                GetSchema();

            if (_fieldList == null)
                throw new ArgumentNullException("Field List is null");

            foreach (XmlElement item in _fieldList.ChildNodes)
            {
                XmlAttribute name = item.Attributes["Name"];
                if(name != null && name.Value.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase))
                {
                    XmlAttribute type = item.Attributes["Type"];
                    if (type == null)
                        break;
                    else
                        fieldType = type.Value;
                    break;
                }
            }
            
            return fieldType;           
        }

        /// <summary>
        /// Get External Prefix
        /// </summary>
        public virtual string ExternalPrefix
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Get Prefix to Exclude
        /// </summary>
        public virtual Dictionary<string, object> ExcludePrefix
        {
            // A new case-insensitive dictionary is built on every read, so overrides can add their
            // own keys without affecting other calls.
            get { return new Dictionary<string, object>(StringComparer.CurrentCultureIgnoreCase); }
        }

        public virtual string CustomisationFileName
        {
            get
            {
                return string.Empty;
            }
        }

        public virtual string Context
        {
            get
            {
                return string.Empty;
            }
        }
    }
}
