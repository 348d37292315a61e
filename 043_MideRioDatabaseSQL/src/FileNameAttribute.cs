using System;
using System.ComponentModel;

namespace MideRio.Database.SQL
{
    /// <summary>
    /// Marks an MMSSQLScriptsEnum member with the base name of its embedded .sql resource; EnumToText
    /// reads it back through DescriptionAttribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class FileNameAttribute : DescriptionAttribute
    {
        internal FileNameAttribute(string fileName)
            : base(fileName)
        {
        }
    }
}
