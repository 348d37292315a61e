/*
 * Caches per-user add-in settings stored as values under one current-user registry key, plus a
 * client install path read from a local-machine key. Each setting property reads its value once
 * and keeps it in a static field. When the value is missing, the property writes a default back to
 * the registry. Setters write through SetStringKeyValue or SetIntKeyValue and cache whatever those
 * read back. The static constructor runs before any member is used. It enables the add-in, builds
 * the application-data folder path, resets FileRoot and OutputDirectory to folders it creates, and
 * reads most settings so their defaults get stored. The registry helpers catch their exceptions
 * and return null or -1 instead of throwing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.Win32;

namespace Sage.MMS.BILauncher
{
  internal static class RegistrySetting
  {
    /// <summary>
    /// Key paths relative to the hive passed to GetSubKey or CreateSubKey.
    /// </summary>
    private static string _SOFTWARE_SAGE_MMS_PATH = "Software\\\\Sage\\\\MMS";
    private static string _SOFTWARE_BRIDATIX_EXCEL_PATH = "Software\\\\BridaTix\\\\Excel Edition\\\\4.0";
    private static string _MMSClientInstallPath = null;
    private static RegistryKey _CurrentUser_rk_BridaTix_ExcelV4 = null;
    /// <summary>
    /// Caches for the setting properties: a null or empty string, or a negative int, makes the
    /// getter go back to the registry.
    /// </summary>
    private static string _sMenus = null;
    private static string _sAllowCopy = null;
    private static string _sAutoFit = null;
    private static string _sDrillDown = null;
    private static string _sFileRoot = null;
    private static string _sLastCubFile = null;
    private static string _sLastLocation = null;
    private static string _sLastServer = null;
    private static string _sNumServer = null;
    private static string _sOutputDir = null;
    private static string _sLastProvider = null;
    private static string _sQuerySizeDontShow = null;
    private static int _iQuerySizeWarn = -1;
    private static int _iReceiptCount = -1;
    private static string _sRedraw = null;
    private static string _sServer1 = null;
    private static string _sNewFormStyle = null;
    /// <summary>
    /// Folder under the user's application data, assigned in the static constructor.
    /// DefaultFileRoot and DefaultOutputDirectory need it set before they run.
    /// </summary>
    private static string _commonApplicationDataPath;

    /// <summary>
    /// Reads ClientInstallLocation from the local-machine key opened read-only. A missing value or
    /// any failure leaves the cache null, so each later call tries again; a found value is served
    /// from the cache afterwards.
    /// </summary>
    public static string MMSClientInstallPath
    {
      get
      {
        if (RegistrySetting._MMSClientInstallPath == null)
        {
          try
          {
            RegistryKey subKey = RegistrySetting.GetSubKey(Registry.LocalMachine, RegistrySetting._SOFTWARE_SAGE_MMS_PATH, true);
            RegistrySetting._MMSClientInstallPath = RegistrySetting.GetStringKeyValue(subKey, "ClientInstallLocation");
          }
          catch
          {
          }
        }
        return RegistrySetting._MMSClientInstallPath;
      }
    }

    /// <summary>
    /// Opens the current-user key with write access and creates it when it does not exist, so the
    /// setters can store values. If both steps fail, the property stays null and the next access
    /// retries. Meanwhile string getters receive null, int getters receive -1 and setters return
    /// null.
    /// </summary>
    internal static RegistryKey RK_CurrentUser_BridaTix_ExcelV4
    {
      get
      {
        if (RegistrySetting._CurrentUser_rk_BridaTix_ExcelV4 == null)
        {
          try
          {
            RegistrySetting._CurrentUser_rk_BridaTix_ExcelV4 = RegistrySetting.GetSubKey(Registry.CurrentUser, RegistrySetting._SOFTWARE_BRIDATIX_EXCEL_PATH, false);
            if (RegistrySetting._CurrentUser_rk_BridaTix_ExcelV4 == null)
              RegistrySetting._CurrentUser_rk_BridaTix_ExcelV4 = RegistrySetting.CreateSubKey(Registry.CurrentUser, RegistrySetting._SOFTWARE_BRIDATIX_EXCEL_PATH);
          }
          catch
          {
          }
        }
        return RegistrySetting._CurrentUser_rk_BridaTix_ExcelV4;
      }
    }

    /// <summary>
    /// String settings share this pattern. A cached non-empty value is returned directly. Otherwise
    /// the raw value is read, and if it is missing or empty, the setter stores the default (here
    /// "False"), and the cache takes the value read back after that write.
    /// </summary>
    internal static string Menus
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sMenus))
        {
          RegistrySetting._sMenus = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "Menus");
          if (string.IsNullOrEmpty(RegistrySetting._sMenus))
            RegistrySetting.Menus = "False";
        }
        return RegistrySetting._sMenus;
      }
      set
      {
        RegistrySetting._sMenus = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "Menus", value);
      }
    }

    /// <summary>
    /// Stored under the name allowCopy; the default is "False".
    /// </summary>
    internal static string AllowCopy
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sAllowCopy))
        {
          RegistrySetting._sAllowCopy = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "allowCopy");
          if (string.IsNullOrEmpty(RegistrySetting._sAllowCopy))
            RegistrySetting.AllowCopy = "False";
        }
        return RegistrySetting._sAllowCopy;
      }
      set
      {
        RegistrySetting._sAllowCopy = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "allowCopy", value);
      }
    }

    /// <summary>
    /// The default "True" is stored when the AutoFit value is missing or empty.
    /// </summary>
    internal static string AutoFit
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sAutoFit))
        {
          RegistrySetting._sAutoFit = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "AutoFit");
          if (string.IsNullOrEmpty(RegistrySetting._sAutoFit))
            RegistrySetting.AutoFit = "True";
        }
        return RegistrySetting._sAutoFit;
      }
      set
      {
        RegistrySetting._sAutoFit = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "AutoFit", value);
      }
    }

    /// <summary>
    /// Stored under the name drillDown; the default is "True".
    /// </summary>
    internal static string DrillDown
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sDrillDown))
        {
          RegistrySetting._sDrillDown = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "drillDown");
          if (string.IsNullOrEmpty(RegistrySetting._sDrillDown))
            RegistrySetting.DrillDown = "True";
        }
        return RegistrySetting._sDrillDown;
      }
      set
      {
        RegistrySetting._sDrillDown = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "drillDown", value);
      }
    }

    /// <summary>
    /// Has no default of its own: a missing value stays null and is read again on the next call.
    /// The static constructor stores DefaultFileRoot here each time the class is initialized,
    /// replacing any earlier value.
    /// </summary>
    internal static string FileRoot
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sFileRoot))
          RegistrySetting._sFileRoot = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "FileRoot");
        return RegistrySetting._sFileRoot;
      }
      set
      {
        RegistrySetting._sFileRoot = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "FileRoot", value);
      }
    }

    /// <summary>
    /// Creates the application-data folder if it is missing and returns its path, which ends with a
    /// separator because the combined subfolder text ends with a backslash.
    /// </summary>
    private static string DefaultFileRoot
    {
      get
      {
        if (!Directory.Exists(RegistrySetting._commonApplicationDataPath))
          Directory.CreateDirectory(RegistrySetting._commonApplicationDataPath);
        return RegistrySetting._commonApplicationDataPath;
      }
    }

    /// <summary>
    /// Stored under the name LastCubFile. The default is "", so an unset value is written as an
    /// empty string and, being empty, is read from the registry again on every access.
    /// </summary>
    internal static string LastCubeFile
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sLastCubFile))
        {
          RegistrySetting._sLastCubFile = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastCubFile");
          if (string.IsNullOrEmpty(RegistrySetting._sLastCubFile))
            RegistrySetting.LastCubeFile = "";
        }
        return RegistrySetting._sLastCubFile;
      }
      set
      {
        RegistrySetting._sLastCubFile = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastCubFile", value);
      }
    }

    /// <summary>
    /// The default "SERVER" is stored when the value is missing or empty.
    /// </summary>
    internal static string LastLocation
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sLastLocation))
        {
          RegistrySetting._sLastLocation = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastLocation");
          if (string.IsNullOrEmpty(RegistrySetting._sLastLocation))
            RegistrySetting.LastLocation = "SERVER";
        }
        return RegistrySetting._sLastLocation;
      }
      set
      {
        RegistrySetting._sLastLocation = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastLocation", value);
      }
    }

    /// <summary>
    /// Has the same empty-string default as LastCubeFile, so it is re-read on every access until a
    /// non-empty value is stored.
    /// </summary>
    internal static string LastServer
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sLastServer))
        {
          RegistrySetting._sLastServer = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastServer");
          if (string.IsNullOrEmpty(RegistrySetting._sLastServer))
            RegistrySetting.LastServer = "";
        }
        return RegistrySetting._sLastServer;
      }
      set
      {
        RegistrySetting._sLastServer = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastServer", value);
      }
    }

    /// <summary>
    /// Stored under the name numServers and kept as text; the default is "3".
    /// </summary>
    internal static string NumServer
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sNumServer))
        {
          RegistrySetting._sNumServer = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "numServers");
          if (string.IsNullOrEmpty(RegistrySetting._sNumServer))
            RegistrySetting.NumServer = "3";
        }
        return RegistrySetting._sNumServer;
      }
      set
      {
        RegistrySetting._sNumServer = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "numServers", value);
      }
    }

    /// <summary>
    /// Like FileRoot, it has no default here; the static constructor stores DefaultOutputDirectory
    /// in it.
    /// </summary>
    internal static string OutputDirectory
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sOutputDir))
          RegistrySetting._sOutputDir = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "outputDir");
        return RegistrySetting._sOutputDir;
      }
      set
      {
        RegistrySetting._sOutputDir = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "outputDir", value);
      }
    }

    /// <summary>
    /// Returns the Reports subfolder of _commonApplicationDataPath, creating it first when it does
    /// not exist.
    /// </summary>
    private static string DefaultOutputDirectory
    {
      get
      {
        string path = Path.Combine(RegistrySetting._commonApplicationDataPath, "Reports");
        if (!Directory.Exists(path))
          Directory.CreateDirectory(path);
        return path;
      }
    }

    /// <summary>
    /// The default "MSOLAP.4" is stored when both the cache and the registry value are missing or
    /// empty.
    /// </summary>
    internal static string LastProvider
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sLastProvider))
          RegistrySetting._sLastProvider = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastProvider");
        if (string.IsNullOrEmpty(RegistrySetting._sLastProvider))
          RegistrySetting.LastProvider = "MSOLAP.4";
        return RegistrySetting._sLastProvider;
      }
      set
      {
        RegistrySetting._sLastProvider = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "LastProvider", value);
      }
    }

    /// <summary>
    /// Stored under the name querySizeDontShow; the default is "False".
    /// </summary>
    internal static string QuerySizeDontShow
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sQuerySizeDontShow))
        {
          RegistrySetting._sQuerySizeDontShow = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "querySizeDontShow");
          if (string.IsNullOrEmpty(RegistrySetting._sQuerySizeDontShow))
            RegistrySetting.QuerySizeDontShow = "False";
        }
        return RegistrySetting._sQuerySizeDontShow;
      }
      set
      {
        RegistrySetting._sQuerySizeDontShow = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "querySizeDontShow", value);
      }
    }

    /// <summary>
    /// Int settings use -1 to mean not loaded. GetIntKeyValue returns -1 when the value is absent
    /// or not a DWORD, and the getter then stores 0. A stored negative DWORD also reads as negative
    /// and is replaced by 0.
    /// </summary>
    internal static int QuerySizeWarn
    {
      get
      {
        if (RegistrySetting._iQuerySizeWarn < 0)
        {
          RegistrySetting._iQuerySizeWarn = RegistrySetting.GetIntKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "querySizeWarn");
          if (RegistrySetting._iQuerySizeWarn < 0)
            RegistrySetting.QuerySizeWarn = 0;
        }
        return RegistrySetting._iQuerySizeWarn;
      }
      set
      {
        RegistrySetting._iQuerySizeWarn = RegistrySetting.SetIntKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "querySizeWarn", value);
      }
    }

    /// <summary>
    /// Stored under the name receiptCount, with the same int handling as QuerySizeWarn and a
    /// default of 0.
    /// </summary>
    internal static int RecieptCount
    {
      get
      {
        if (RegistrySetting._iReceiptCount < 0)
        {
          RegistrySetting._iReceiptCount = RegistrySetting.GetIntKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "receiptCount");
          if (RegistrySetting._iReceiptCount < 0)
            RegistrySetting.RecieptCount = 0;
        }
        return RegistrySetting._iReceiptCount;
      }
      set
      {
        RegistrySetting._iReceiptCount = RegistrySetting.SetIntKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "receiptCount", value);
      }
    }

    /// <summary>
    /// Stored under the name redraw; the default is "True".
    /// </summary>
    internal static string Redraw
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sRedraw))
        {
          RegistrySetting._sRedraw = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "redraw");
          if (string.IsNullOrEmpty(RegistrySetting._sRedraw))
            RegistrySetting.Redraw = "True";
        }
        return RegistrySetting._sRedraw;
      }
      set
      {
        RegistrySetting._sRedraw = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "redraw", value);
      }
    }

    /// <summary>
    /// Stored under the name server1 with the default "localHost". The static constructor does not
    /// read it, so its default is written only on first access.
    /// </summary>
    internal static string Server1
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sServer1))
        {
          RegistrySetting._sServer1 = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "server1");
          if (string.IsNullOrEmpty(RegistrySetting._sServer1))
            RegistrySetting.Server1 = "localHost";
        }
        return RegistrySetting._sServer1;
      }
      set
      {
        RegistrySetting._sServer1 = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "server1", value);
      }
    }

    /// <summary>
    /// The default is the upper-case text "TRUE".
    /// </summary>
    internal static string NewFormStyle
    {
      get
      {
        if (string.IsNullOrEmpty(RegistrySetting._sNewFormStyle))
        {
          RegistrySetting._sNewFormStyle = RegistrySetting.GetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "NewFormStyle");
          if (string.IsNullOrEmpty(RegistrySetting._sNewFormStyle))
            RegistrySetting.NewFormStyle = "TRUE";
        }
        return RegistrySetting._sNewFormStyle;
      }
      set
      {
        RegistrySetting._sNewFormStyle = RegistrySetting.SetStringKeyValue(RegistrySetting.RK_CurrentUser_BridaTix_ExcelV4, "NewFormStyle", value);
      }
    }

    /// <summary>
    /// EnableAddIn runs before any registry setting is touched. _commonApplicationDataPath has to
    /// be assigned before the two default-folder properties read it.
    /// </summary>
    static RegistrySetting()
    {
      RegistrySetting.EnableAddIn();
      // Resolves to the roaming application-data folder plus a two-level subfolder ending in a
      // separator.
      RegistrySetting._commonApplicationDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Sage\\Sage 200 BI\\");
      // Both assignments overwrite whatever was stored and create the default folders on disk.
      RegistrySetting.FileRoot = RegistrySetting.DefaultFileRoot;
      RegistrySetting.OutputDirectory = RegistrySetting.DefaultOutputDirectory;
      // Each condition reads a setting through its getter, which stores the default when the value
      // is missing. A trace is written only if the result is still empty or negative. LastCubeFile
      // and LastServer default to "", so they trace whenever no value has been set.
      if (string.IsNullOrEmpty(RegistrySetting.Menus))
        Trace.WriteLine("Menus subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.AllowCopy))
        Trace.WriteLine("AllowCopy subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.AutoFit))
        Trace.WriteLine("AutoFit subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.DrillDown))
        Trace.WriteLine("DrillDown subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.FileRoot))
        Trace.WriteLine("FileRoot subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.LastCubeFile))
        Trace.WriteLine("LastCubeFile subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.LastLocation))
        Trace.WriteLine("LastLocation subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.LastServer))
        Trace.WriteLine("LastServer subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.NumServer))
        Trace.WriteLine("NumServer subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.OutputDirectory))
        Trace.WriteLine("OutputDirectory subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.QuerySizeDontShow))
        Trace.WriteLine("QuerySizeDontShow subkey not set");
      if (RegistrySetting.QuerySizeWarn < 0)
        Trace.WriteLine("QuerySizeWarn subkey not set");
      if (RegistrySetting.RecieptCount < 0)
        Trace.WriteLine("RecieptCount subkey not set");
      if (string.IsNullOrEmpty(RegistrySetting.Redraw))
        Trace.WriteLine("Redraw subkey not set");
    }

    private static void EnableAddIn()
    {
      new Sage.BI.EnableDisable().Enable();
    }

    /// <summary>
    /// Has an empty body, so a call does nothing except make sure the static constructor has run.
    /// </summary>
    public static void Initialise()
    {
    }

    /// <summary>
    /// Returns the value only when it is stored as a string. A missing value, a non-string value
    /// such as a DWORD, or a null key gives null; the null-key case arrives as a caught exception
    /// that is traced.
    /// </summary>
    public static string GetStringKeyValue(RegistryKey key, string fieldName)
    {
      string keyValue = null;
      try
      {
        keyValue = key.GetValue(fieldName) as string;
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to get registry key value of [{0}]{1}Message: {2}", fieldName, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      return keyValue;
    }

    /// <summary>
    /// Writes value as a string, then reads it back and returns what is actually stored, so callers
    /// cache the registry's view. A failed write returns the previous value, or null when there is
    /// none or the key is null. A null value makes SetValue throw, which is traced.
    /// </summary>
    public static string SetStringKeyValue(RegistryKey key, string fieldName, string value)
    {
      string storedValue = null;
      try
      {
        key.SetValue(fieldName, value, RegistryValueKind.String);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to set registry key value of [{0}] on {1} {2}Message: {3}", value, fieldName, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      try
      {
        storedValue = key.GetValue(fieldName) as string;
      }
      catch
      {
      }
      return storedValue;
    }

    /// <summary>
    /// Returns the DWORD as int, or -1 when the value is missing, is not a DWORD, or the key is
    /// null. A stored -1 cannot be told apart from a missing value.
    /// </summary>
    public static int GetIntKeyValue(RegistryKey key, string fieldName)
    {
      int keyValue = -1;
      try
      {
        keyValue = (int) key.GetValue(fieldName);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to get registry key value of [{0}]{1}Message: {2}", fieldName, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      return keyValue;
    }

    /// <summary>
    /// Writes a DWORD and returns the value read back, or -1 if the read-back fails; failures of
    /// either step are traced.
    /// </summary>
    public static int SetIntKeyValue(RegistryKey key, string fieldName, int value)
    {
      int storedValue = -1;
      try
      {
        key.SetValue(fieldName, value, RegistryValueKind.DWord);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to set registry key value of [{0}] on [{1}]{2}Message: {3}", value.ToString(), fieldName, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      try
      {
        storedValue = (int) key.GetValue(fieldName);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to retrieve registry key value of [{0}] on [{1}]{2}Message: {3}", value.ToString(), fieldName, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      return storedValue;
    }

    /// <summary>
    /// bReadOnly true opens the key for reading only, and false requests write access. Returns null
    /// when the key does not exist or when opening throws, for example for lack of permission.
    /// </summary>
    private static RegistryKey GetSubKey(RegistryKey root, string path, bool bReadOnly)
    {
      RegistryKey registryKey = null;
      try
      {
        registryKey = root.OpenSubKey(path, !bReadOnly);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to retrieve sub key at {0}\\{1}{2}Message: {3}", root.Name, path, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      return registryKey;
    }

    /// <summary>
    /// Opens the key writable when it exists and creates it otherwise; on failure it traces and
    /// returns null.
    /// </summary>
    private static RegistryKey CreateSubKey(RegistryKey root, string path)
    {
      RegistryKey registryKey = null;
      try
      {
        registryKey = root.CreateSubKey(path);
      }
      catch (Exception ex)
      {
        string message = string.Format("Unable to create sub key at {0}\\{1}{2}Message: {3}", root.Name, path, Environment.NewLine, ex.Message);
        Trace.WriteLine(message);
      }
      return registryKey;
    }
  }
}
