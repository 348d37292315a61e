/*
 * Looks up string settings by key, first from appSettings and, in one path, from a registry key.
 * Values found are stored in a static Hashtable that all three lookup methods share. The raw
 * lookups return an empty string for a null or empty key and for a missing value. Failures inside
 * a lookup are logged and rethrown as ApplicationException, with the original kept as the inner
 * exception. The typed getters go through private GetValue, which uses the config-then-registry
 * lookup and throws when the result is blank.
 */
using System;
using System.Globalization;
using System.Collections;
using System.IO;
using System.Configuration;

namespace CalraVo.Services.Framework
{
  /// <summary>
  /// Reads settings and caches every non-empty value in a shared table for the life of the
  /// process.
  /// </summary>
  public class ConfigurationService
  {
    #region Constants
    public const string SCHEMA_VERSION_NUMBER_ATTRIBUTE = "SchemaVersionNumber";
    public const string CUSTOMISATION_VERSION_NUMBER_ATTRIBUTE = "CustomisationVersionNumber";
    #endregion

    #region Attributes
    /// <summary>
    /// All three lookups read and fill this one table. So a value first found in the registry is
    /// later returned by GetValueFromConfig too, and cached entries are never refreshed.
    /// </summary>
    static Hashtable keyValuePairs = new Hashtable();
    #endregion

    #region Config File Methods
    public static string GetConfigFileValue(string key)
    {
      if (key == null || key == string.Empty)
        return string.Empty;

      string value = string.Empty;

      try
      {
        // The lock covers the check, the read and the add. This stops two threads that miss the
        // same key from both calling Add, which throws on a duplicate.
        lock (keyValuePairs.SyncRoot)
        {
          if (keyValuePairs.ContainsKey(key))
          {
            value = keyValuePairs[key].ToString();
          }
          else
          {
            // A failing AppSettings read is logged and swallowed here. Value stays string.Empty,
            // so the caller gets an empty result rather than an exception.
            try
            {
              value = ConfigurationManager.AppSettings[key];

              // Only non-empty values are cached, as in the other two lookups.
              if ((value != null) && (value.Length > 0))
                keyValuePairs.Add(key, value);
            }
            catch (Exception ex)
            {
              Logger.Error("Could not retrieve from config file, Error:", ex);
            }

          }
        }

        if (value == null)
          return string.Empty;

        return value;
      }
      catch (Exception ex)
      {
        // Anything else thrown in the lookup is logged and wrapped, keeping the original as
        // InnerException.
        Logger.Error("Unable to retrieve the value for the key \"" + key + "\". The exception is:\n\n" + ex.Message, ex);
        throw new ApplicationException("Unable to retrieve the value for the key \"" + key + "\". The exception is:\n\n" + ex.Message, ex);
      }
    }

    public static string GetValueFromConfigOrRegistry(string key)
    {
      if (key == null || key == string.Empty)
        return string.Empty;

      string value = string.Empty;

      try
      {
        lock (keyValuePairs.SyncRoot)
        {
          if (keyValuePairs.ContainsKey(key))
          {
            value = keyValuePairs[key].ToString();
          }
          else
          {
            value = ConfigurationManager.AppSettings[key];
            if ((value != null) && (value.Length > 0))
              keyValuePairs.Add(key, value);
            else
            {
              // The registry is read only when appSettings has no non-empty value. An empty
              // registry result is logged and not cached, so it is read again on the next call.
              value = RegistryService.GetRegistryValue("SOFTWARE\\Sage\\CalraVoServices", key);
              if (value.Length > 0)
                keyValuePairs.Add(key, value);
              else
                Logger.Error("Could not retrieve the value for " + key + " from the config or registry");
            }
          }


        }

        if (value == null)
          return string.Empty;

        return value;
      }
      catch (Exception ex)
      {
        Logger.Error("Unable to retrieve the value for the key \"" + key + "\". The exception is:\n\n" + ex.Message, ex);
        throw new ApplicationException("Unable to retrieve the value for the key \"" + key + "\". The exception is:\n\n" + ex.Message, ex);
      }
    }
    /// <summary>
    /// Works like GetValueFromConfigOrRegistry without the registry fallback, but it may still
    /// return a value that method cached from the registry.
    /// </summary>
    public static string GetValueFromConfig(string key)
    {
      if (key == null || key == string.Empty)
        return string.Empty;

      string value = string.Empty;

      try
      {
        lock (keyValuePairs.SyncRoot)
        {
          if (keyValuePairs.ContainsKey(key))
          {
            value = keyValuePairs[key].ToString();
          }
          else
          {
            value = ConfigurationManager.AppSettings[key];
            if ((value != null) && (value.Length > 0))
              keyValuePairs.Add(key, value);
          }


        }

        if (value == null)
          return string.Empty;

        return value;
      }
      catch (Exception ex)
      {
        Logger.Error("Unable to retrieve the value for the key \"" + key + "\". The exception is:\n\n" + ex.Message, ex);
        throw new ApplicationException("Unable to retrieve the value for the key \"" + key + "\". The exception is:\n\n" + ex.Message, ex);
      }
    }

    public static int GetInt(string key)
    {
      string v = GetValue(key);

      try
      {
        // The invariant culture keeps parsing independent of server locale. For example, "42"
        // gives 42, while "1,000" or "4.2" fails and becomes an ApplicationException.
        return int.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
      }
      catch
      {
        Logger.Error(string.Format("The requested configuration item \"{0}\" could not be parsed as an INT. The value returned from configuration was \"{1}\".", key, v));
        throw new ApplicationException(string.Format("The requested configuration item \"{0}\" could not be parsed as an INT. The value returned from configuration was \"{1}\".", key, v));
      }
    }

    public static string GetString(string key)
    {
      return GetValue(key);
    }

    public static bool GetBoolean(string key)
    {
      string v = GetValue(key);

      try
      {
        // bool.Parse accepts True or False in any case. A value such as "1" or "yes" throws and is
        // rethrown unlogged.
        return bool.Parse(v);
      }
      catch
      {
        throw new ApplicationException("The requested configuration item \"" + key + "\" could not be parsed as an BOOLEAN. The value returned from configuration was \"" + v + "\".");
      }
    }

    public static double GetDouble(string key)
    {
      string v = GetValue(key);

      try
      {
        // Parsed with the invariant culture, so "1.5" reads as 1.5 on any server.
        return double.Parse(v, System.Globalization.CultureInfo.InvariantCulture);
      }
      catch
      {
        throw new ApplicationException("The requested configuration item \"" + key + "\" could not be parsed as an DOUBLE. The value returned from configuration was \"" + v + "\".");
      }
    }

    private static string GetValue(string key)
    {
      // An empty key also throws ArgumentNullException, with the key passed as the parameter name.
      if (key == null || key.Length < 1)
        throw new ArgumentNullException(key);

      string value = GetValueFromConfigOrRegistry(key);

      if (value == null)
        throw new ApplicationException("The requested configuration item \"" + key + "\" does not exist.");

      // A whitespace-only setting counts as missing, so the typed getters never parse blank input.
      if (value.Trim().Length < 1)
        throw new ApplicationException("The requested configuration item \"" + key + "\" does not exist.");

      return value;
    }
    #endregion
  }
}
