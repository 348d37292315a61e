using System;
using System.Globalization;

namespace FenraVia.Authentication
{
  /// <summary>
  /// Passport validation token helper class
  /// </summary>
  internal static class PassportValidationTokenHelper
  {
    /// <summary>
    /// Converts a DateTime object into a passport validation token
    /// </summary>
    /// <param name="dateTime">date time to be converted</param>
    /// <returns>numeric token in the format yyyyMMddHHmmss</returns>
    internal static long CreateValidationToken(DateTime dateTime)
    {
      long validationToken;
      try
      {
        // For example, 7 March 2015 14:05:09 gives 20150307140509. The value's Kind is ignored, so
        // local and UTC times give the same digits.
        string token = dateTime.ToString("yyyyMMddHHmmss");
        validationToken = Convert.ToInt64(token);
      }
      catch (Exception)
      {
        throw new Exception(string.Format("Cannot convert date time '{0}' to format yyyyMMddHHmmss", dateTime.ToString()));
      }

      return validationToken;
    }

    /// <summary>
    /// Parses passport validation token string into a DateTime object
    /// </summary>
    /// <param name="number">passport validation token to be parsed</param>
    /// <returns>DateTime representation of token</returns>
    internal static DateTime ParseValidationToken(long number)
    {
      // Tokens before 2010-01-01 00:00:00 are refused even when they form a valid date.
      if (number < 20100101000000)
      {
        throw new ArgumentOutOfRangeException("token", number, "The value of the specified passport validation token was too small to represent a valid DateTime.");
      }
      else if (number > 99991231235959)
      {
        throw new ArgumentOutOfRangeException("token", number, "The value of the specified passport validation token was too large represent a valid DateTime.");
      }

      // For semantics reasons treat the number as a string formatted and parse as yyyy-mm-dd hh:nn:ss.
      // We must use a padded string of 0s in case the specific token is < 16 digits, which it is until
      // calendar year 1000 (4 digits) ;) 
      //   Formatted digits       |  yyyy-  ---MM-  ------dd  ---------hh  ------------nn  ---------------ss 
      //   Number  index          |   0000000000111111111122222222223333* 
      //                    (start|   1234567890123456789012345678901234*
      //   number  positions      |------------yyyymmddhhnnss------------
      string numberAsString = number.ToString("0000-00-00 00:00:00");

      try
      {
        // For example, 20150307140509 formats as "2015-03-07 14:05:09". In-range digits that are
        // not a date, such as month 13, fail here and become ArgumentOutOfRangeException. The
        // result has Kind Unspecified.
        return DateTime.Parse(numberAsString, CultureInfo.InvariantCulture);
      }
      catch (FormatException)
      {
        throw new ArgumentOutOfRangeException("token", number, "The token's numeric value could not be interpreted as a valid date.");
      }
    }
  }
}
