using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CalraVo.Services.Framework.Properties;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Helpers for reading named change values, locating extension assemblies and reflecting over
    /// their types.
    /// </summary>
    public class Utilities
    {
        public const string STRING_YES = "Yes";
        public const string STRING_NO = "No";

        /// <summary>
        /// Helper method to obtain a named value from a dictionary.
        /// </summary>
        /// <param name="valueToGet">Value to attempt to retrieve.</param>
        /// <param name="changeValues">Dictionary containing named values.</param>
        /// <returns>object value.</returns>
        public static object GetNamedValue(string valueToGet, Dictionary<string, object> changeValues)
        {
            // This never throws for a null dictionary or a missing key; it returns null and logs a
            // warning. A null valueToGet with a non-null dictionary throws from ContainsKey.
            object returnValue = null;

            if (changeValues != null)
            {
                if (changeValues.ContainsKey(valueToGet))
                {
                    returnValue = changeValues[valueToGet];
                }
                else
                {
                    // The dictionary is formatted with ToString, so the log shows its type name,
                    // not its contents.
                    Logger.GetLogger().Warn(string.Format("({0}, {1}): Collection does not contain requested key.", valueToGet, changeValues));
                }
            }

            // A missing key also reaches this check, so it logs two warnings. A key present with a
            // null value logs one.
            if (returnValue == null)
            {
                Logger.GetLogger().Warn(string.Format("({0}, {1}): Requested value is null.", valueToGet, changeValues));
            }

            return returnValue;
        }

        /// <summary>
        /// Helper method to obtain a named value from a dictionary.
        /// </summary>
        /// <param name="valueToGet">Value to attempt to retrieve.</param>
        /// <param name="changeValues">Dictionary containing named values.</param>
        /// <param name="defaultValue">Default value if not supplied</param>
        /// <returns>string value.</returns>
        public static string GetNamedValue(string valueToGet, Dictionary<string, object> changeValues, string defaultValue)
        {
            object returnValue = GetNamedValue(valueToGet, changeValues);
            if (returnValue == null)
            {
                return defaultValue;
            }
            
            // Any non-null value is converted with ToString, e.g. an int 5 becomes "5".
            return returnValue.ToString();
        }

        /// <summary>
        /// Helper method to obtain a named value from a dictionary.
        /// </summary>
        /// <param name="valueToGet">Value to attempt to retrieve.</param>
        /// <param name="changeValues">Dictionary containing named values.</param>
        /// <param name="defaultValue">Default value if not supplied</param>
        /// <returns>DateTime value.</returns>
        public static DateTime GetNamedValue(string valueToGet, Dictionary<string, object> changeValues, DateTime defaultValue)
        {
            object returnValue = GetNamedValue(valueToGet, changeValues);
            if (returnValue == null)
            {
                return defaultValue;
            }

            // The value is round-tripped through text and parsed with the current culture.
            // Unparseable text throws FormatException rather than returning the default.
            // DateTime.MinValue counts as unset.
            if (Convert.ToDateTime(returnValue.ToString()) == DateTime.MinValue)
            {
                return defaultValue;
            }

            return Convert.ToDateTime(returnValue.ToString());
        }

        /// <summary>
        /// Helper method to obtain a named value from a dictionary.
        /// </summary>
        /// <param name="valueToGet">Value to attempt to retrieve.</param>
        /// <param name="changeValues">Dictionary containing named values.</param>
        /// <param name="defaultValue">Default value if not supplied</param>
        /// <returns>bool value.</returns>
        public static bool GetNamedValue(string valueToGet, Dictionary<string, object> changeValues, bool defaultValue)
        {
            bool returnValue = false;
            object value = GetNamedValue(valueToGet, changeValues);

            if (value == null)
            {
                return defaultValue;
            }

            // Only "true" or "false" text in any case parses. Values such as "Yes", "No" or "1"
            // fall back to defaultValue.
            bool valueParsed = Boolean.TryParse(value.ToString(), out returnValue);
            if (!valueParsed)
            {
                return defaultValue;
            }

            return returnValue;
        } //End Method

        /// <summary>
        /// Gets the Base Extensions Path.
        /// </summary>
        public static string GetExtensionsPath()
        {
            string sExtPath = string.Empty;

            // The base folder is fixed, and the configured setting is appended as a subfolder. For
            // example, the default "SynchronisationExtensions" gives
            // c:\sage\SynchronisationExtensions.
            sExtPath = @"c:\sage\";

            string sPath = Path.Combine(sExtPath, Settings.Default.SynchronisationExtensions);

            return sPath;
        }
        
        /// <summary>
        /// Helper method to dynamically obtain a type from an assembly.
        /// </summary>
        /// <param name="assemblyName">Name of the assembly in which the type resides.</param>
        /// <param name="className">Name of the class to which the type refers.</param>
        /// <returns>The type which corresponds to the specified class name.</returns>
        public static Type ObtainTypeInformation(string assemblyName, string className)
        {
            Type type = null;

            // This returns null, rather than throwing, for empty names, a failed load or an
            // unknown class. Failures log only the exception message.
            if (!string.IsNullOrEmpty(assemblyName) && !string.IsNullOrEmpty(className))
            {
                try
                {
                    string extensionsPath = Utilities.GetExtensionsPath();

                    // The check ignores case, so "Ext.DLL" is left alone while "Ext" becomes
                    // "Ext.dll".
                    if (!assemblyName.EndsWith(".dll", StringComparison.InvariantCultureIgnoreCase))
                    {
                        assemblyName += ".dll";
                    }

                    string filePath = Path.Combine(extensionsPath, assemblyName);

                    Assembly schemaAssembly = Assembly.LoadFile(filePath);

                    if (schemaAssembly != null)
                    {
                        // className must be namespace-qualified. GetType returns null when no such
                        // type exists.
                        type = schemaAssembly.GetType(className);
                    }
                }
                catch (System.Exception ex)
                {
                    Logger.Error(ex.Message);
                }
            }

            return type;
        }

        /// <summary>
        /// Helper method to obtain a method of a type.
        /// </summary>
        /// <param name="type">The type on which the method is defined.</param>
        /// <param name="methodName">The name of the method to return.</param>
        /// <returns>The method corresponding to the specified name for the given type.</returns>
        public static MethodInfo ObtainMethodInformation(Type type, string methodName)
        {
            MethodInfo methodInfo = null;

            if (type == null || string.IsNullOrEmpty(methodName))
            {
                methodInfo = null;
            }
            else
            {
                // Finds public methods only. An overloaded name throws AmbiguousMatchException,
                // which is not caught here.
                methodInfo = type.GetMethod(methodName);
            }

            return methodInfo;
        }

        /// <summary>
        /// Helper method to obtain the getter method of a property of a specified type.
        /// </summary>
        /// <param name="objectType">The type of the object on which the property is defined.</param>
        /// <param name="propertyName">The name of the property of the specified type.</param>
        /// <returns>The method used to get the value of the specified property for an object of the specified type.</returns>
        public static MethodInfo ObtainPropertyGetMethod(Type objectType, string propertyName)
        {
            MethodInfo getMethodInfo = null;

            if (objectType == null || string.IsNullOrEmpty(propertyName))
            {
                getMethodInfo = null;
            }
            else
            {
                // Finds public properties only, and ambiguous names throw AmbiguousMatchException.
                // GetGetMethod returns null when the getter is missing or non-public.
                PropertyInfo propertyInfo = objectType.GetProperty(propertyName);

                if (propertyInfo != null)
                {
                    getMethodInfo = propertyInfo.GetGetMethod();
                }
            }

            return getMethodInfo;
        }

        /// <summary>
        /// Helper method to obtain the setter method of a property of a specified type
        /// </summary>
        /// <param name="objectType">The type of the object on which the property is defined.</param>
        /// <param name="propertyName">The name of the property of the specified type.</param>
        /// <returns>The method used to set the value of the specified property for an object of the specified type.</returns>
        public static MethodInfo ObtainPropertySetMethod(Type objectType, string propertyName)
        {
            MethodInfo getMethodInfo = null;

            if (objectType == null || string.IsNullOrEmpty(propertyName))
            {                
                getMethodInfo = null;
            }
            else
            {
                PropertyInfo propertyInfo = objectType.GetProperty(propertyName);

                if (propertyInfo != null)
                {
                    // Returns null for a read-only property or a non-public setter.
                    getMethodInfo = propertyInfo.GetSetMethod();
                }
            }

            return getMethodInfo;
        }

        /// <summary>
        /// Check whether a specified property exists on the type.
        /// </summary>
        /// <param name="objectType">The type to check.</param>
        /// <param name="propertyName">Name of the property to check for.</param>
        /// <returns>true if the type has a property with the specified name, otherwise false.</returns>
        public static bool PropertyExists(Type objectType, string propertyName)
        {
            bool propertyExists = false;
            // objectType must not be null. Names are compared exactly, case included, and
            // duplicate names do not throw as GetProperty would.
            PropertyInfo[] objectProperties = objectType.GetProperties();
            foreach (PropertyInfo objectProperty in objectProperties)
            {
                if (objectProperty.Name == propertyName)
                {
                    propertyExists = true;
                    break;
                }
            }

            return propertyExists;
        }
    }
}
