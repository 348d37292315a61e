/*
 * Stores a script step's progress-bar text as the inherited Description, which EnumToText reads
 * back.
 */
using System;
using System.ComponentModel;

namespace Sage.Manufacturing.Database.Sql
{
  [AttributeUsage(AttributeTargets.All)]
  internal sealed class UserDescriptionAttribute : DescriptionAttribute
  {
    internal UserDescriptionAttribute(string description)
      : base(description)
    {

    }
  }
}
