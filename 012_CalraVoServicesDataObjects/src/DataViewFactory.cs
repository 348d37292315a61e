using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Text;
using System.Reflection;
using CalraVo.Services.Framework;
using Accounting = MideRio;

namespace CalraVo.Services.DataObjects
{
    /// <summary>
    /// Factory object for accessing well known views.
    /// </summary>
    public class DataViewFactory
    {
        #region Constructors / Destructors

        /// <summary>
        /// Private constructor.
        /// </summary>
        private DataViewFactory()
        {
            // Runs inside the static initialiser of _factory, so any failure loading built-in or
            // custom views surfaces as a TypeInitializationException on first access to the class,
            // and the factory cannot be retried within the same AppDomain.
            LoadAvailableViews();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets an instance of the DataViewFactory.
        /// </summary>
        /// <value>DataViewFactory object.</value>
        public static DataViewFactory Factory
        {
            get
            {
                // Always the single instance created by the static field initialiser; views are
                // loaded once per AppDomain and never reloaded, so changes to the custom view file
                // need a restart.
                return _factory;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets a named view.
        /// </summary>
        /// <param name="name">View name</param>
        /// <returns>IDataView</returns>
        public IDataView GetView(String name)
        {
            try
            {
                Logger.GetLogger().Debug("Entering DataViewFactory::GetView");

                // Check that name is valid.
                if (String.IsNullOrEmpty(name))
                {
                    // An empty string is rejected with the same exception as null.
                    throw new ArgumentNullException("name");
                }

                // Can we find it in the dictionary of available views.
                if (!_availableViews.ContainsKey(name))
                {
                    // Its not already in there.
                    Logger.Error("Unknown view requested: " + name);
                    // Names are matched with the dictionary's default ordinal, case-sensitive
                    // comparison, so a name differing only in case is reported as unknown.
                    throw new ArgumentOutOfRangeException("name");
                }

                // Its already loaded. So return it.
                IInitiateDataView _initiator = _availableViews[name];
                // One initiator instance is shared by every view name it declared; it is asked to
                // create the named view on each call.
                if (_initiator == null)
                {
                    // Its not already in there.
                    Logger.Error("Unable to access initiator for view: " + name);
                    throw new ArgumentOutOfRangeException("name");
                }

                // Create the view.
                IDataView _view = _initiator.CreateDataView(name);
                return _view;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataViewFactory::GetView");
            }
        }

        /// <summary>
        /// Gets a list of all the view names availabe.
        /// </summary>
        /// <returns>List of View names</returns>
        public List<String> GetAllViewNames()
        {
            try
            {
                Logger.GetLogger().Debug("Entering DataViewFactory::GetAllViewNames");

                // Get the names.
                List<String> _names = new List<string>();
                // Returns a copy, so callers can modify the list without affecting the factory;
                // order follows dictionary enumeration, not load order.
                _names.AddRange(_availableViews.Keys);
                return _names;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataViewFactory::GetAllViewNames");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Adds all the known View constructors to the factory.
        /// </summary>
        private void LoadAvailableViews()
        {
            try
            {
                Logger.GetLogger().Debug("Entering DataViewFactory::LoadAvailableViews");

                // Create a document to hold the views.
                XmlDocument _viewDocument = new XmlDocument();

                // Now playing buddy system - load the resource file alongside the synchronisation extenstion file.
                String _rawView = FileHelper.ReadFromResource("CalraVo.Services.Resources", "CalraVo.Services.Resources.CRM.XML.DataViews.DataViews.xml");
                // Built-in views are registered first, so a custom view reusing a built-in name
                // makes the later Add throw and aborts loading of the whole factory.
                _viewDocument.LoadXml(_rawView);
                AddAvailableViewsFromDocument(_viewDocument);

                // The custom file is optional; when absent only the embedded views are available.
                if (File.Exists(CustomDataViewPath))
                {
                    _viewDocument = new XmlDocument();
                    _rawView = FileHelper.ReadFromFile(CustomDataViewPath);
                    _viewDocument.LoadXml(_rawView);
                    AddAvailableViewsFromDocument(_viewDocument);
                }
            }
            catch (Exception _e)
            {
                //Catch and log
                Logger.Error(_e.Message);
                // Rethrowing with "throw _e" resets the stack trace to this method; the original
                // location is only in the logged message.
                throw _e;
            }
            finally
            {
                Logger.GetLogger().Debug("Leaving DataViewFactory::LoadAvailableViews");
            }
        }

        /// <summary>
        /// Adds the supplied xml document's views to the factory.
        /// </summary>
        /// <param name="document">XmlDocument containing View persistence data.</param>
        private void AddAvailableViewsFromDocument(XmlDocument document)
        {
            // Move around the document. For each Module we load the assembly and for each Initiator we create an instance.
            XmlElement _root = document.DocumentElement;
            foreach (XmlNode _node in _root.ChildNodes)
            {
                // Only direct children of the root named exactly "Module" are read; other nodes
                // are ignored.
                if (_node.Name == "Module")
                {
                    XmlAttribute _moduleName = _node.Attributes["Name"];
                    XmlAttribute _moduleInitiator = _node.Attributes["Initiator"];
                    // A Module missing either attribute is skipped silently rather than reported.
                    if (_moduleName != null && _moduleInitiator != null)
                    {
                        // Build the path to the module - all modules must be in the 'bin' folder.
                        String _modulePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin", _moduleName.Value + ".dll");
                        String _initiator = _moduleInitiator.Value;

                        // We load the assembly.
                        Assembly _moduleAssembly = Assembly.LoadFile(_modulePath);
                        // CreateInstance returns null when the type name is not found, which then
                        // fails as a NullReferenceException on the next line; an instance of a
                        // type that does not implement IInitiateDataView fails the cast with
                        // InvalidCastException.
                        IInitiateDataView _moduleDataViewInitiator = (IInitiateDataView)_moduleAssembly.CreateInstance(_initiator);

                        // Add the views to the factory.
                        List<String> _viewList = _moduleDataViewInitiator.GetDataViewList();
                        foreach (String _viewName in _viewList)
                        {
                            // Dictionary.Add throws on a duplicate view name, whether repeated
                            // within one module, across modules or across the two files.
                            _availableViews.Add(_viewName, _moduleDataViewInitiator);
                        }
                    }
                }
            }
        }

        #endregion

        #region Private members.

        /// <summary>
        /// Path and name of the config file holding View to model mappings.
        /// </summary>
        private const String _configFileName = "DataViews.xml";
        private const String _configRTDVFolderName = "SynchronisationExtensions";

        /// <summary>
        /// Static factory instance variable.
        /// </summary>
        private static DataViewFactory _factory = new DataViewFactory();

        /// <summary>
        /// Holds the list of objects that can be created by the factory. This is loaded at start time.
        /// </summary>
        private Dictionary<String, IInitiateDataView> _availableViews = new Dictionary<String, IInitiateDataView>();

        /// <summary>
        /// Gets the full path to the config file.
        /// </summary>
        private string _customDataViewPath = string.Empty;
        private string CustomDataViewPath
        {
            get
            {
                // Built once and cached; RootPath is read only on first use.
                if (String.IsNullOrEmpty(_customDataViewPath))
                {
                    // Example: RootPath C:\App gives
                    // C:\App\SynchronisationExtensions\DataViews.xml.
                    StringBuilder _configPath = new StringBuilder(Accounting.Application.RootPath);
                    _configPath.Append("\\");
                    _configPath.Append(_configRTDVFolderName);
                    _configPath.Append("\\");
                    _configPath.Append(_configFileName);
                    _customDataViewPath = _configPath.ToString();
                }
                return _customDataViewPath;
            }
        }
        #endregion
    }
}
