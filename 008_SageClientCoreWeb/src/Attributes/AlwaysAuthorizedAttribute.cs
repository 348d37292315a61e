using System;

namespace Sage.Client.Core.Web.Attributes
{
    /// <summary>
    /// Marks a controller or action that anyone may reach, signed in or not.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class AlwaysAuthorizedAttribute : Attribute
    {
    }
}
