using System;
using System.ComponentModel;

namespace MideRio.Database.SQL
{
    /// <summary>
    /// Marks an MMSSQLScriptsEnum member with the progress text shown while that script runs.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class UserDescriptionAttribute : DescriptionAttribute
    {
        internal UserDescriptionAttribute(string description)
            : base(description)
        {
        }
    }
}
