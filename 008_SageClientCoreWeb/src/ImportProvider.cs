using System;
using System.Collections.Generic;
using System.ComponentModel.Composition.Hosting;
using System.ComponentModel.Composition.Primitives;
using System.Linq;
using System.Reflection;
using System.Text;
using Sage.Client.Core.Configuration;
using Sage.Common.Logging;

namespace Sage.Client.Core.Web
{
  /// <summary>
  /// Manages the importing of MEF model parts.
  /// </summary>
  public class ImportProvider
  {
    /// <summary>
    /// Construct a new importer with the specified search paths and list of assemblies to search.
    /// </summary>
    /// <param name="searchPaths">List of folders to search for imports.</param>
    public ImportProvider(IEnumerable<SearchPath> searchPaths, IEnumerable<Assembly> assembliesToSearch)
    {
      // Parts come from every existing search folder plus each given assembly; missing folders are
      // skipped without error.
      var catalog = new AggregateCatalog();

      if (null != searchPaths)
      {
        // Create the composition container which in turn
        // creates an AggregateCatalog of all search paths found.
        foreach (var searchPath in searchPaths)
        {
          if (System.IO.Directory.Exists(searchPath.Path))
          {
            catalog.Catalogs.Add(new DirectoryCatalog(searchPath.Path, searchPath.SearchPattern));
          }
        }
      }

      if (null != assembliesToSearch)
      {
        // Create the composition container which in turn
        // creates an AssemblyCatalog of each assembly to search.
        foreach (var assembly in assembliesToSearch)
        {
          catalog.Catalogs.Add(new AssemblyCatalog(assembly));
        }
      }

      // The container has no extra export providers, so only parts in this catalog can be
      // resolved.
      this.Container = new CompositionContainer(catalog, new ExportProvider[] { });
    }

    /// <summary>
    /// Gets or sets the composition container which holds all imported and exported parts.
    /// </summary>
    private CompositionContainer Container { get; set; }

    /// <summary>
    /// Fetch type T.
    /// </summary>
    /// <typeparam name="T">Will only return what has been imported via [Import] and defined in the assembly catalog.</typeparam>
    /// <returns></returns>
    public T Fetch<T>()
    {
      try
      {
        // With several exports only the first is used; the order depends on the catalog.
        var export = this.Container.GetExports<T>().FirstOrDefault();
        if (null != export)
        {
          // Reading Value creates the part, so construction failures are caught and logged here.
          return export.Value;
        }
      }
      catch (Exception ex)
      {
        var logger = LoggingManager.GetLoggerForCurrentType();
        logger.Error(BuildErrorText("ImportProvider.Fetch<T>():", typeof(T), ex));
      }

      // On no export or any failure the result is default(T), null for reference types.
      return default(T);
    }

    /// <summary>
    /// Fetch type T.
    /// </summary>
    /// <typeparam name="T">Will only return what has been imported via [Import] and defined in the assembly catalog.</typeparam>
    /// <returns></returns>
    public Lazy<T, TMetadataView> Fetch<T, TMetadataView>()
    {
      try
      {
        var export = this.Container.GetExports<T, TMetadataView>().FirstOrDefault();
        if (null != export)
        {
          return export;
        }
      }
      catch (Exception ex)
      {
        var logger = LoggingManager.GetLoggerForCurrentType();
        logger.Error(BuildErrorText("ImportProvider.Fetch<T, TMetadataView>():", typeof(T), ex));
      }

      // Callers get null both when nothing is exported and when the lookup throws.
      return null;
    }

    /// <summary>
    /// Fetch many of type T.
    /// </summary>
    /// <typeparam name="T">Will only return what has been imported via [ImportMany] and defined in the assembly catalog.</typeparam>
    /// <returns></returns>
    public IEnumerable<T> FetchMany<T>()
    {
      try
      {
        var exports = this.Container.GetExports<T>();
        if (null != exports)
        {
          // The Select is lazy, so Value is read only when the result is enumerated, outside this
          // try block, and part construction errors surface to the caller.
          return exports.Select(export => export.Value);
        }
      }
      catch (Exception ex)
      {
        var logger = LoggingManager.GetLoggerForCurrentType();
        logger.Error(BuildErrorText("ImportProvider.FetchMany<T>():", typeof(T), ex));
      }

      return null;
    }

    /// <summary>
    /// Fetch many of type T.
    /// </summary>
    /// <typeparam name="T">Will only return what has been imported via [ImportMany] and defined in the assembly catalog.</typeparam>
    /// <returns></returns>
    public IEnumerable<Lazy<T, TMetadataView>> FetchMany<T, TMetadataView>()
    {
      try
      {
        var export = this.Container.GetExports<T, TMetadataView>();
        if (null != export)
        {
          return export;
        }
      }
      catch (Exception ex)
      {
        var logger = LoggingManager.GetLoggerForCurrentType();
        logger.Error(BuildErrorText("ImportProvider.FetchMany<T, TMetadataView>():", typeof(T), ex));
      }

      // Returns null, not an empty sequence, after a failure.
      return null;
    }

    public void ReleaseExport<T>(Lazy<T> export)
    {
      this.Container.ReleaseExport(export);
    }

    /// <summary>
    /// For type load failures the loader exceptions are listed, since the outer message alone does
    /// not name the failing types.
    /// </summary>
    private string BuildErrorText(string prefix, Type importType, Exception ex)
    {
      StringBuilder message = new StringBuilder(prefix);
      message.AppendFormat("{0} was thrown while trying to import type {1}.", ex.GetType().ToString(), importType.ToString());

      ReflectionTypeLoadException typeLoadException = ex as ReflectionTypeLoadException;
      if (null != typeLoadException)
      {
        foreach (Exception loaderException in typeLoadException.LoaderExceptions)
        {
          message.AppendLine(loaderException.Message);
        }
      }
      else
      {
        message.AppendLine(ex.Message);
      }

      return message.ToString();
    }
  }
}
