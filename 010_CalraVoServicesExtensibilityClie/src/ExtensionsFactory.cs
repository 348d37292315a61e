/*
 * Lazily builds one process-wide MEF container over the assemblies named *Extension.dll that sit
 * beside this assembly. On each request it returns the exported IEndpointBehaviorExtender
 * instances whose Action metadata equals the given action, ignoring case. The instance and the
 * container are each created at most once, under the same lock with double-checked tests. The
 * container is built on the first GetExtensions call, not in Instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.IO;
using System.Linq;
using System.Reflection;
using Sage.Common.Logging;

namespace CalraVo.Services.Extensibility.Client
{
    public class ExtensionsFactory
    {
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();
        /// <summary>
        /// Volatile, so the unlocked null test in Instance does not observe a half-constructed
        /// object.
        /// </summary>
        private static volatile ExtensionsFactory _instance;
        private static object _lockingObject = new object();
        private static CompositionContainer _container;

        /// <summary>
        /// Protected, so callers go through Instance, though subclasses can still construct it.
        /// </summary>
        protected ExtensionsFactory() { }

        public static ExtensionsFactory Instance()
        {
            if (_instance == null)
            {
                lock (_lockingObject)
                    if (_instance == null)
                        _instance = new ExtensionsFactory();
            }

            return _instance;
        }

        private  void CreateContainer()
        {
            if (_container == null)
            {
                lock (_lockingObject)
                {
                    if (_container == null)
                    {
                        AggregateCatalog catalog = new AggregateCatalog();

                        string searchPattern = "*Extension.dll";
                        string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

                        // With no directory the catalog stays empty, and every lookup returns an
                        // empty list.
                        if (!string.IsNullOrEmpty(path))
                        {
                            _logger.DebugFormat("Searching for plugins in folder '{0}'", path);

                            catalog.Catalogs.Add(
                                new DirectoryCatalog(path, searchPattern));
                        }

                        _container = new CompositionContainer(catalog);
                    }
                }
            }
        }

        public List<IEndpointBehaviorExtender> GetExtensions(string action)
        {
            CreateContainer();

            List<IEndpointBehaviorExtender> extensions = new List<IEndpointBehaviorExtender>();

            try
            {
                _logger.DebugFormat("Loading client extensions for action '{0}'", action);

                // Queries the container on every call, so the same action is matched again each
                // time. The Where is deferred and runs inside the try.
                var exports = _container.GetExports<IEndpointBehaviorExtender, IEndpointBehaviorExtenderMetadata>()
                    .Where(exp => MatchesAction(action, exp.Metadata));

                foreach (var exp in exports)
                {
                    _logger.DebugFormat("Loading client extension '{0}'", exp.Value);
                    extensions.Add(exp.Value);
                }

                if (extensions.Count == 0)
                {
                    _logger.DebugFormat("No extensions found for action '{0}'", action);
                }
            }
            catch (ReflectionTypeLoadException rtle)
            {
                // Only type-load failures are caught. Extensions added before the failure are
                // still returned, and each loader exception is logged separately.
                _logger.ErrorFormat("Exception during extension loading: {0}", rtle.ToString());
                foreach (Exception e in rtle.LoaderExceptions)
                {
                    _logger.Error(e.ToString());
                }
            }

            return extensions;
        }

        private bool MatchesAction(string action, IEndpointBehaviorExtenderMetadata metadata)
        {
            // Example: metadata "urn:Foo/Get" matches the action "URN:foo/get".
            return metadata.Action.Equals(action, StringComparison.InvariantCultureIgnoreCase);
        }
    }
}
