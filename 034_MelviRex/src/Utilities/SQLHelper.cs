using System;

namespace MelviRex.Utilities
{
    /// <summary>
    /// Provides functions to help building up dynamic SQL
    /// </summary>
    public static class SQLHelper
    {
		/// <summary>
		/// Doubles up any quotes to escape them for SQL
		/// </summary>
		/// <remarks>
		/// Note it is generally better to avoid SQL commands that include values directly and use
		/// stored procedures and parameters which will avoid any issues with SQL injection vunerbilities
		/// that can be introduced via these values.
		/// </remarks>
		/// <param name="sql">SQL string to encode</param>
		/// <returns>Encoded SQL string</returns>
        public static string EscapeQuote(string sql)
        {
            // Only single quotes are doubled, e.g. O'Neil becomes O''Neil. A null input throws
            // NullReferenceException.
            return sql.Replace("'", "''");
        }
    }
}
