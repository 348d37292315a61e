using System;
using System.Xml;

using Sage.MMS.SAA.Client;
using CalraVo.Services.DataObjects;
using CalraVo.Services.Framework;
using System.Collections.Generic;

namespace CalraVo.Services.BusinessLogic
{
	/// <summary>
	/// Summary description for DataView.
	/// </summary>
	public class DataView
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public DataView()
        {
        }

		/// <summary>
        /// Get the schemas for the views.
		/// </summary>
		/// <returns>A list of all the schemas.</returns>
        public XmlNode GetViewSchemas()
        {
            // Stays null until the document is built; on any exception the method rethrows, so the
            // caller never sees a null result.
            XmlNode outerStructure = null;
			try
			{ 
                Logger.GetLogger().Debug("Entering DataView::GetViewSchemas");

                // The document owns every node appended below, so each schema is copied into it as
                // XML text rather than imported.
                XmlDocument dataViewDocument = new XmlDocument();

                // The root is always present, so with no views the result is an empty SchemaRoot
                // element.
                XmlNode root = dataViewDocument.CreateElement("SchemaRoot");
                dataViewDocument.AppendChild(root);

				// View names come from the shared DataViewFactory, and each one is looked up again
				// by name.
				List<string> viewList = DataViewFactory.Factory.GetAllViewNames();
				foreach(string name in viewList)
				{
					IDataView view = DataViewFactory.Factory.GetView(name);
					// A listed name with no view behind it is skipped rather than producing an
					// empty Schema element.
					if (view != null)
					{
                        XmlNode schemaViewNode = view.GetSchema();
						XmlNode dataViewSchemaNode = dataViewDocument.CreateElement("Schema");

                        XmlAttribute nameNode = dataViewDocument.CreateAttribute("Name");
						nameNode.Value = name;
                        dataViewSchemaNode.Attributes.Append(nameNode);

                        XmlAttribute idFieldNode = dataViewDocument.CreateAttribute("IDField");
                        dataViewSchemaNode.Attributes.Append(idFieldNode);

                        schemaViewNode.OuterXml.ToString();

                        // Setting InnerXml parses the view's schema into this document, so the
                        // node from the view stays unattached and unchanged.
                        dataViewSchemaNode.InnerXml = schemaViewNode.OuterXml;

                        root.AppendChild(dataViewSchemaNode);
					}
				}

                // This is the SchemaRoot element itself, not the owning document.
                outerStructure = dataViewDocument.DocumentElement; 
				return outerStructure;
			}
			catch(Exception exception)
			{
                // The error is logged here before it is rethrown so that the failure is recorded
                // even if the caller swallows it.
                Logger.Error("Unable to Get View Schemas: " + exception.Message, exception);
				throw exception;
			}
			finally
			{
                Logger.GetLogger().Debug("Leaving DataView::GetViewSchemas");
			}
		}

		/// <summary>
		/// Get the results for a dataview.
		/// </summary>
		/// <param name="entityName">The name of the entity used to configure the data view with.</param>
		/// <param name="filterBy">The Filter fields and their values.</param>
		/// <param name="orderBy">The OrderBy.</param>
		/// <returns>A list containing all the results.</returns>
        public ERPDataList GetDataViewResults(string entityName, List<OrderBy> orderBy, List<FilterBy> filterBy)
		{
            // Every call, including a failing one, logs a matching leave message from the finally
            // block.
            Logger.GetLogger().Debug("Entering DataView::GetDataViewResults for entity: " + entityName);

			ERPDataList erpDataList = null;
			try
			{
                // A new query object is made per call, so no query state is shared between
                // requests.
                DataViewQuery dataViewQuery = new DataViewQuery();

                // Note the argument order: the query takes filters before ordering, while this
                // method takes ordering first.
                erpDataList = dataViewQuery.GetDataResult( entityName, filterBy, orderBy);
			}
            catch (Exception exception)
			{
                // The message is logged here and the exception is rethrown to the caller.
                Logger.Error("Exception passing through DataView::GetDataViewResults for entity: " + entityName);
				Logger.Error("Exception Message: " + exception.Message);
                throw exception;
			}
			finally
			{
                Logger.GetLogger().Debug("Leaving DataView::GetDataViewResults for entity: " + entityName);
			}

			// This is reached only when the query returned without throwing, so any null comes
			// from the query itself.
			return erpDataList;
		}

        /// <summary>
        /// Gets a list of all the Customisations
        /// </summary>
        public List<DataViewCustomisation> GetViewCustomisations()
        {
            // The list holds only views that have customisations; a view with none is left out
            // rather than added as null.
            try
            {
                Logger.GetLogger().Debug("Entering DataView::GetViewCustomisations");

                List<DataViewCustomisation> viewList = new List<DataViewCustomisation>();

                // All view names come from the shared DataViewFactory.
                List<string> views = CalraVo.Services.DataObjects.DataViewFactory.Factory.GetAllViewNames();
                foreach (string name in views)
                {
                    DataViewCustomisation dataViewCustomisation = GetCustomisationForView(name);
                    if (dataViewCustomisation != null)
                    {
                        viewList.Add(dataViewCustomisation);
                    }
                }

                // With no views, or no view that has customisations, this is an empty list, never
                // null.
                return viewList;
            }
            catch (Exception exception)
            {
                Logger.Error("Unable to Get View Customisation: " + exception.Message, exception);
                throw exception;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataView::GetViewCustomisations");
            }
        }

        /// <summary>
        /// Gets a DataViewCustomisation object with for a specific view.
        /// </summary>
        /// <param name="viewName"> View name</param>
        public DataViewCustomisation GetCustomisationForView(string viewName)
        {
            // There is no catch here, so exceptions go straight to the caller, and the finally
            // block still logs the exit.
            try
            {
                Logger.GetLogger().Debug("Entering DataView::GetCustomisationForView");

                DataViewCustomisation dataViewCustomisation = null;
                IDataView view = CalraVo.Services.DataObjects.DataViewFactory.Factory.GetView(viewName);

                // Both an unknown view and a view without customisations return null; callers
                // cannot tell the two cases apart.
                if (view != null)
                {
                    XmlNode customisationNode = view.GetCustomisations();
                    if (customisationNode != null)
                    {
                        // The prefix is copied only when a customisation node exists.
                        string prefix= view.ExternalPrefix;
                        dataViewCustomisation = new DataViewCustomisation();
                        dataViewCustomisation.Prefix = prefix;
                        dataViewCustomisation.Customisation = customisationNode;
                        dataViewCustomisation.ExcludePrefix = view.ExcludePrefix;    // This can be null
                    }
                }
                return dataViewCustomisation;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataView::GetCustomisationForView");
            }
        }

        /// <summary>
        /// Gets the information required for external prefixes, such as which fields cannot be excluded
        /// </summary>
        /// <param name="viewName">View Name</param>
        /// <returns>The prefix information for the view.</returns>
        public DataViewPrefix GetViewPrefixInformation(string viewName)
        {
            // This returns null for an unknown view and never throws for one; the finally block
            // always logs the exit.
            try
            {
                Logger.GetLogger().Debug("Entering DataView::GetViewPrefixInformation");
                DataViewPrefix dataViewPrefix = null;
                IDataView dataView = DataViewFactory.Factory.GetView(viewName);
                if (dataView != null)
                {
                    dataViewPrefix = new DataViewPrefix();
                    dataViewPrefix.Prefix = dataView.ExternalPrefix;
                    // This is the same dictionary reference the view holds, not a copy made here.
                    dataViewPrefix.ExcludePrefix = dataView.ExcludePrefix;
                }
                return dataViewPrefix;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataView::GetViewPrefixInformation");
            }
        }

        /// <summary>
        /// Gets the erp type given the namespaced field name for a given dataview.
        /// </summary>
        /// <param name="viewName">Give view.</param>
        /// <param name="fieldName">Field in the view.</param>
        /// <returns>Type string.</returns>
        public string GetFieldType(string viewName, string fieldName)
        {
            // Empty strings are rejected along with null, and both cases raise
            // ArgumentNullException.
            if (string.IsNullOrEmpty(viewName))
            {
                throw new ArgumentNullException("viewName");
            }
            if (string.IsNullOrEmpty(fieldName))
            {
                throw new ArgumentNullException("fieldName");
            }

            // An unknown view yields an empty string, not null and not an exception.
            string type = string.Empty;
            IDataView view = DataViewFactory.Factory.GetView(viewName);

            if (view != null)
            {
                type = view.GetFieldType(fieldName);
            }

            return type;
        }
    }

    /// <summary>
    /// Class containing the prefix information required by the client
    /// </summary>
    public class DataViewPrefix
    {
        /// <summary>
        /// Plain data holder that is filled by DataView and returned to the client.
        /// </summary>
        string _prefix;
        /// <summary>
        /// Maps field names to objects, and may be null when the view supplies none.
        /// </summary>
        Dictionary<string, object> _fieldsToExclude;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataViewPrefix()
        {}

        /// <summary>
        /// The name of the prefix
        /// </summary>
        public string Prefix
        {
            get { return _prefix; }
            set { _prefix = value; }
        }

        /// <summary>
        /// Collection of fields that cannot be excluded
        /// </summary>
        public Dictionary<string, object> ExcludePrefix
        {
            get { return _fieldsToExclude; }
            set { _fieldsToExclude = value; }
        }
    }

    /// <summary>
    /// DataViewPrefix that also contains the view's customisation node. 
    /// </summary>
    public class DataViewCustomisation : DataViewPrefix
    {
        /// <summary>
        /// Set only when the view returned a customisation node, so in the instances DataView
        /// builds it is never null.
        /// </summary>
        XmlNode _customisation;

        /// <summary>
        /// Constructor
        /// </summary>
        public DataViewCustomisation()
        {}

        /// <summary>
        /// The customisation node.
        /// </summary>
        public XmlNode Customisation
        {
            set { _customisation = value; }
            get { return _customisation; }
        }
    }
}
