using System;

namespace Sage.Client.Core.Web.Attributes
{
    /// <summary>
    /// Marks a string property that must hold a date the database can store (see DateModelValidator).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class DateValidationAttribute : Attribute
    {
    }
}
