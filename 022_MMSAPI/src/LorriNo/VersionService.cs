/*
 * Reads version numbers from the running assembly's informational version attribute and from a
 * database table, and packs major, minor and build into one integer. GetAppVersion fetches the
 * attribute through GetAppAssemblyAttribute, splits its text with ConvertVersionString and passes
 * the parts to GetAggregateVersionNumber. GetDbVersion reads the three parts from the first row of
 * a checked table name and packs them the same way, so both results share one scale. Errors in the
 * attribute lookup, in parsing and in the query are written to Log under BICore instead of being
 * thrown, and the affected parts stay at zero.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using LorriNo.Utility;

namespace LorriNo
{
    public static class VersionService
    {
        //
        // Constants
        //
        private static string UPDATE_DATA = "UpdateData";

        /// <summary>
        /// Returns the attribute of type T from the executing assembly, or null if not present
        /// </summary>
        public static T GetAppAssemblyAttribute<T>() where T : System.Attribute
        {
            // attr stays null when the lookup fails or throws, and null is the "not present"
            // result that callers see.
            T attr = null;

            try
            {
                // If the executing assembly is null, the code falls back to loading an assembly by
                // the partial name held in UPDATE_DATA.
                Assembly assembly = Assembly.GetExecutingAssembly();
                if (assembly == null)
                {
                    assembly = Assembly.LoadWithPartialName(UPDATE_DATA);
                }
                if (assembly == null)
                {
                    return null;
                }
                // GetCustomAttribute returns null when the assembly carries no T attribute, so a
                // missing attribute and a failed lookup both reach the caller as null.
                attr = (T)Attribute.GetCustomAttribute(
                    assembly,
                    typeof(T));
            }
            catch (System.Exception ex) // Any exceptions here can just be ignored. Log.
            {
                Log.WriteEntry(
                    "Error Get version string. "
                    + ex.Message,
                    LogEntryType.Error,
                    LogEntrySource.BICore);
            }
            return attr;
        }

        /// <summary>
        /// Get Version string from AssemblyFileVersionAttribute or AssemblyInformationalVersionAttribute
        /// </summary>
        /// <param name="oAttribute">
        /// Attribute should be of the type "AssemblyFileVersionAttribute" or "AssemblyInformationalVersionAttribute"
        /// </param>
        /// <returns>"#.#.#.#"</returns>
        public static string GetVersionAttributeString(System.Attribute oAttribute)
        {
            string strReturn = string.Empty;

            // A null input gives an empty string. An attribute of any other type also gives an
            // empty string, because strReturn keeps its empty starting value.
            if (oAttribute == null)
            {
                return string.Empty;
            }

            if (oAttribute is AssemblyFileVersionAttribute)
            {
                strReturn = (oAttribute as AssemblyFileVersionAttribute).Version;
            }

            if (oAttribute is AssemblyInformationalVersionAttribute)
            {
                strReturn = (oAttribute as AssemblyInformationalVersionAttribute).InformationalVersion;
            }

            // A null Version or InformationalVersion becomes an empty string, so callers never
            // receive null.
            return strReturn ?? string.Empty;
        }

        /// <summary>
        /// Returns the application aggregate version number and individual 
        /// major, minor, and build version numbers.
        /// </summary>
        public static int GetAppVersion(out int majorVersion, out int minorVersion, out int buildVersion)
        {
            // The outputs start at zero, so a missing or unparsable attribute gives an aggregate
            // of 0.
            majorVersion = 0;
            minorVersion = 0;
            buildVersion = 0;
            AssemblyInformationalVersionAttribute InformationalAttribute = null;

            try
            {
                // Version attribute 1 - not in use. NOTE. Not populated for MMS Cube
                GetAppAssemblyAttribute<System.Reflection.AssemblyFileVersionAttribute>();
                // Version attribute 2
                InformationalAttribute = GetAppAssemblyAttribute<System.Reflection.AssemblyInformationalVersionAttribute>();

            }
            catch (System.Exception Exc)
            {
                Log.WriteEntry("Error Get application version. " + Exc.Message, LogEntryType.Error, LogEntrySource.BICore); // Add to log but do not propagate
            }
            // Parse the informational version attribute 2 if present. If not present default is applied, v0.0.0
            try
            {
                // The out arguments refer to these same variables, so a parse failure partway
                // through keeps the parts already assigned. For example, "1.2.3-beta.4" splits
                // into four parts and sets major 1 and minor 2, then fails on "3-beta", leaving
                // build at 0.
                ConvertVersionString(InformationalAttribute, out majorVersion, out minorVersion, out buildVersion);
            }
            catch (System.Exception Exc)
            {
                Log.WriteEntry("Error parsing application version. " + Exc.Message, LogEntryType.Error, LogEntrySource.BICore); // Add to log but do not propagate
            }
            // For example, parts 1, 2, 3 give 10000000 + 200000 + 3000 = 10203000.
            return GetAggregateVersionNumber(majorVersion, minorVersion, buildVersion);
        }


        public static int GetDbVersion(string tableName, out int majorVersion, out int minorVersion, out int buildVersion, string connectionString)
        {
            // These zeros are what gets aggregated, to 0, when the table name is rejected or the
            // query or read fails.
            majorVersion = 0;
            minorVersion = 0;
            buildVersion = 0;

            using (SqlConnection conn = new SqlConnection(connectionString))
            {
                conn.Open();
                // The table name is checked before it is joined into the SQL text, because an
                // identifier cannot be sent as a query parameter. A rejected name is logged and
                // gives 0.
                if (!IsSafeTableName(tableName))
                {
                    Log.WriteEntry(
                        "Error acquiring database version. Invalid table name.",
                        LogEntryType.Error,
                        LogEntrySource.BICore);
                    return GetAggregateVersionNumber(majorVersion, minorVersion, buildVersion);
                }
                // The reader below takes the columns by position, so the select list must stay in
                // the order MajorVersion, MinorVersion, BuildVersion.
                string strCommand = "select MajorVersion, MinorVersion, BuildVersion"
                        + " FROM " + tableName;
                SqlCommand Command = new SqlCommand();
                Command.Connection = conn;
                Command.CommandText = strCommand;
                System.Data.SqlClient.SqlDataReader DbReader = null;
                // The outer handler logs whatever the inner blocks let through, so the method
                // still reaches its return.
                try
                {
                    try
                    {
                        DbReader = Command.ExecuteReader();
                    }
                    catch (Exception ex)
                    {
                        string msgTemp =
                            string.Format("Error acquiring database version. {0}Message:{1}",
                            System.Environment.NewLine,
                            ex.Message);
                        Log.WriteEntry(
                            msgTemp,
                            LogEntryType.Error,
                            LogEntrySource.BICore);
                    }
                    try
                    {
                        // Only the first row is read, and an empty table leaves all three parts at
                        // zero. If a later column fails conversion, the error is logged and the
                        // columns already read keep their values.
                        if (DbReader.Read())
                        {
                            majorVersion = Convert.ToInt32(DbReader[0]);
                            minorVersion = Convert.ToInt32(DbReader[1]);
                            buildVersion = Convert.ToInt32(DbReader[2]);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteEntry(
                            "Error acquiring database version. \nMessage:" + ex.Message,
                            LogEntryType.Error,
                            LogEntrySource.BICore);
                    }
                    DbReader.Close();
                }
                catch (Exception ex)
                {
                    string msgTemp =
                        string.Format("Error acquiring database version. {0}Message:{1}",
                        System.Environment.NewLine,
                        ex.Message);
                    Log.WriteEntry(
                        msgTemp,
                        LogEntryType.Error,
                        LogEntrySource.BICore);
                }
            }

            // The using block has closed the connection by this point, and the parts are packed
            // just as in GetAppVersion.
            return GetAggregateVersionNumber(majorVersion, minorVersion, buildVersion);
        }

        private static bool IsSafeTableName(string tableName)
        {
            // Accepts only letters, digits, underscore, dot and square brackets.
            // "dbo.[AppVersion]" passes, while "Version; x" fails on its space and semicolon. Null
            // or empty text is rejected before the regex runs.
            return !string.IsNullOrEmpty(tableName)
                && Regex.IsMatch(tableName, @"^[A-Za-z0-9_\.\[\]]+$");
        }


        public static int GetAggregateVersionNumber(int majorVersion, int minorVersion, int buildVersion)
        {
            // Each factor is 100 times the next smaller one. For example, 2.5.17 gives 20000000 +
            // 500000 + 17000 = 20517000. The aggregates sort in the same order as the versions
            // only while minor and build each stay below 100.
            return
                majorVersion * 10000000
                + minorVersion * 100000
                + buildVersion * 1000;
        }

        /// <summary>
        /// Product version string in the format {Major - 8}.{Minor:00}.{Build:0000}
        /// </summary>
        public static string CreateProductVersionString(int Major, int Minor, int Build)
        {
            int iMajor = 0;
            // The major is offset by 8 and the other parts are zero-padded, so Major 10, Minor 3,
            // Build 45 gives "2.03.0045". A Major below 8 gives a negative first field.
            iMajor = Major - 8;
            return iMajor.ToString() + "." + Minor.ToString("00") + "." + Build.ToString("0000");
        }

        private static void ConvertVersionString(System.Attribute versionAttribute, out int majorVersion, out int minorVersion, out int buildVersion)
        {
            // The outputs are reset first, so a null attribute, any other attribute type, or text
            // with fewer than four dot-separated parts all give 0.0.0. For example, "1.2.3" has
            // three parts and is ignored entirely.
            majorVersion = 0;
            minorVersion = 0;
            buildVersion = 0;

            if (versionAttribute != null)
            {
                string[] values = null;

                if (versionAttribute is AssemblyFileVersionAttribute)
                {
                    values = ((AssemblyFileVersionAttribute)versionAttribute).Version.Split(new char[] { '.' });
                }

                if (versionAttribute is AssemblyInformationalVersionAttribute)
                {
                    values = ((AssemblyInformationalVersionAttribute)versionAttribute).InformationalVersion.Split(new char[] { '.' });
                }

                // At least four parts are required, although only the first three are read. A
                // non-numeric part makes Convert.ToInt32 throw FormatException, which
                // GetAppVersion catches and logs.
                if ((values != null) && values.Length >= 4)
                {
                    // 1.MajorVersion 
                    // 2.MinorVersion 
                    // 3.BuildVersion 
                    // 4.Revision 
                    majorVersion = Convert.ToInt32(values[0]);
                    minorVersion = Convert.ToInt32(values[1]);
                    buildVersion = Convert.ToInt32(values[2]);
                }
            }
        }
    }
}
