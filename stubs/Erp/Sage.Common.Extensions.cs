// Stand-in for the ERP host's extension-method library (Sage.Common.Extensions): only the members
// the parts call.
using System.Reflection;

namespace Sage.Common.Extensions
{
    public static class AssemblyExtensions
    {
        /// <summary>
        /// The assembly's AssemblyInformationalVersion text; an assembly without one gives its
        /// assembly version, as the product version does on .NET.
        /// </summary>
        public static string GetInformationalVersion(this Assembly assembly)
        {
            var attributes = (AssemblyInformationalVersionAttribute[])assembly.GetCustomAttributes(typeof(AssemblyInformationalVersionAttribute), false);
            if (attributes.Length > 0)
            {
                return attributes[0].InformationalVersion;
            }
            return assembly.GetName().Version.ToString();
        }
    }
}
