// Stand-in for the ERP host API namespace Sage.Common.Helper: helpers.
// Business objects keep their fields in rows of the named in-memory tables (Sage.ObjectStore.MemoryStore).
// Only the members the parts call.
using System;
using System.Collections.Generic;
using Sage.Common.Data;
using Sage.ObjectStore;

namespace Sage.Common.Helper
{
    public static partial class NumberHelper
    {
        public static decimal Round(decimal value, int decimals) { return Math.Round(value, decimals, MidpointRounding.AwayFromZero); }
    }

    public static partial class EnumHelper
    {
        /// <summary>An enum value as text: its name with the leading lower-case prefix dropped and words spaced.</summary>
        public static string EnumToText(object value) { var s = value == null ? "" : value.ToString(); s = System.Text.RegularExpressions.Regex.Replace(s, "^[a-z]+(?=[A-Z])", ""); return System.Text.RegularExpressions.Regex.Replace(s, "(?<=[a-z])(?=[A-Z])", " "); }
    }
}
