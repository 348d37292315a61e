using Sage.Gateway.Shared.Passport;
using Sage.Common.Logging;
using Sage.Passport.Client.Protocols.XRPC;
using System;
using System.Linq;

namespace FenraVia.Authentication
{
  /// <summary>
  /// Static entry points that decode a base-64 passport assertion and check either its signature or
  /// its session time window.
  /// </summary>
  public static class SagePassportAuthentication
  {

    private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

    static GatewayAuthentication gatewayAuthentication = null;

    /// <summary>
    /// Create the gateway authentication
    /// </summary>
    /// <returns>Throw exception if there is no gateway Authentication, return null if not needed</returns>
    private static GatewayAuthentication CreateGatewayAuthentication()
    {
      _logger.Debug(String.Format("Entering Method CreateGatewayAuthentication"));
      // The instance is cached in a static field. If construction throws, the field stays null and
      // the next call tries again.
      if (gatewayAuthentication == null)
      {
        try
        {
          gatewayAuthentication = new GatewayAuthentication();
        }
        catch (Exception gatewayServerConfigurationException)
        {
          throw new Exception("Gateway server configuration not found", gatewayServerConfigurationException);
        }
      }
      _logger.Debug(String.Format("Complete"));
      return gatewayAuthentication;
    }

    /// <summary>
    /// Whether The PassportDetails parameter Is valid
    /// </summary>
    /// <param name="passportDetails">Sage passport details</param>
    /// <returns>
    /// true - Passport is Valid and has ssl certificate and passport was signed by same certificate.
    /// false - Passport is invalid, or ssl was not specified in the GatewayAuthentiation or passport was signed with a different certificate.
    /// </returns>
    public static bool CheckPassportAgainstCertificate(string passportDetails)
    {
      _logger.Debug(String.Format("(passportDetails length: {0})", passportDetails == null ? 0 : passportDetails.Length));

      if (string.IsNullOrEmpty(passportDetails))
      {
        _logger.Fatal(String.Format("Error: the passportDetails cannot be null."));
        throw new ArgumentException("The passportDetails cannot be null.", "passport details");
      }
      _logger.Debug(String.Format("Getting the passport assertion from the passport details..."));
      // This starts as true, but every path that reaches the end sets it from the outcome.
      var result = true;
      PassportIdentityAssertion passportIdentityAssertion = null;
      // This local hides the static field of the same name. Only CreateGatewayAuthentication
      // assigns the field.
      GatewayAuthentication gatewayAuthentication = null;
      
      // Can't check its valid if the pass port details can't be parsed into the base 64 byte array... 
      try { passportIdentityAssertion = PassportIdentityAssertion.FromBase64(passportDetails); }
      catch { }

      // Any decoding failure is swallowed above, so malformed input returns false instead of
      // throwing. Only null or empty input throws.
      if (passportIdentityAssertion == null)
      {
        _logger.Warn(String.Format("The passport assertion could not be determined from the passportDetails"));
        result = false;
      }
      else
      {
        _logger.Debug(String.Format("Creating the gateway authentication"));
        gatewayAuthentication = CreateGatewayAuthentication();
        if (gatewayAuthentication == null)
        {
          result = false;
        }
        else
        {
          _logger.Debug(String.Format("Checking the passport assertion against the gateway authentication ssl certificate..."));
          try
          {
            // A missing certificate throws NullReferenceException to the caller instead of
            // returning false.
            if (gatewayAuthentication.SSLCertificate == null)
            {
              result = false;
              string message = String.Format("SSLCertificate has not been specified");
              _logger.Warn(message);
              throw new NullReferenceException(message);
            }
            result = passportIdentityAssertion.IsValid(gatewayAuthentication.SSLCertificate);
          }
          catch (Exception ex)
          {
            throw ex;
          }
        }
      }
      _logger.Debug("Complete");
      return result;
    }

    /// <summary>
    /// Checks the Sage passport Validate method and returns a boolean 
    /// </summary>
    /// <param name="passportDetails">Sage passport to Validate</param>
    /// <returns>true/false depending on validated</returns>
    public static bool CheckPassportValid(string passportDetails)
    {
      _logger.Debug(String.Format("(passportDetails length: {0})", passportDetails == null ? 0 : passportDetails.Length));

      if (string.IsNullOrEmpty(passportDetails))
      {
        _logger.Fatal(String.Format("Error: the passportDetails cannot be null."));
        throw new ArgumentException("The passportDetails cannot be null.", "passport details");
      }
      _logger.Debug(String.Format("Getting the passport assertion from the passport details..."));
      var result = false;
      PassportIdentityAssertion passportIdentityAssertion = null;
      // Can't check its valid if the pass port details can't be parsed into the base 64 byte array... 
      try { passportIdentityAssertion = PassportIdentityAssertion.FromBase64(passportDetails); }
      catch { }

      if (passportIdentityAssertion == null)
      {
        _logger.Warn(String.Format("The passport assertion could not be determined from the passportDetails"));
        result = false;
      }
      else
      {
        CreateSession createSession = passportIdentityAssertion.CreateSession;
        // The window lasts at most 20 minutes and opens 5 minutes early. See isSessionValid for
        // the arithmetic.
        result = isSessionValid(TimeSpan.FromMinutes(20), TimeSpan.FromMinutes(-5), createSession);
      }
      _logger.Debug("Complete");
      return result;
    }

    /// <summary>
    /// Validates the <see cref="Sage.Passport.Client.Protocols.XRPC.CreateSession">CreateSession</see> parameter 
    /// using the supplied sessionDuration and gracePeriod for calculations.
    /// </summary>
    /// <param name="customDuration">Time span to extend the validity of the passport token by</param>
    /// <param name="customGraceDuration">Time span by which to reduce the duration of the passport</param>
    /// <param name="session"><see cref="Sage.Passport.Client.Protocols.XRPC.CreateSession">CreateSession</see> class
    /// that encapsulates session information (notValidBefore etc) which is used to verify the passport ticket's validity</param>
    /// <returns><c>true</c> if the <see cref="Sage.Passport.Client.Protocols.XRPC.CreateSession">CreateSession</see> 
    /// parameter is considered to be valid.</returns>
    private static bool isSessionValid(TimeSpan customDuration, TimeSpan customGraceDuration, CreateSession session)
    {
      if (session == null)
      {
        throw new ArgumentNullException("session", "The supplied parameter session must not be null");
      }
      ValidationHelper.Precondition(customDuration > TimeSpan.Zero, "The custom session duration must be a positive interval.", LoggingOutputEnum.Error);
      ValidationHelper.Precondition(customGraceDuration <= TimeSpan.Zero, "The custom Grace Period must be either zero, or a negative interval.", LoggingOutputEnum.Error);
      try
      {
        // Validity is determined by checking that the current server time is within
        //  a session's notValidBefore and notValidAfter fields.
        bool valid = true;

        // The window starts 12 hours after NotValidBefore.
        DateTime dtmSessionNotBefore = PassportValidationTokenHelper.ParseValidationToken(session.NotValidBefore)
                                      + TimeSpan.FromHours(12);
        DateTime dtmSessionNotAfter = PassportValidationTokenHelper.ParseValidationToken(session.NotValidAfter);
        // The expiry date calculated from the custom session duration may be more restrictive than
        //   the date indicated by NotValidAfter, which may have (for eg.) been tampered/mishandled.
        if (dtmSessionNotBefore + customDuration < dtmSessionNotAfter)
        {
          // Example: NotValidBefore 20150307100000 gives a start of 22:00. With 20 minutes the end
          // is 22:20, unless NotValidAfter is earlier.
          dtmSessionNotAfter = dtmSessionNotBefore + customDuration;
        }

        // With a -5 minute grace the lower bound is 21:55.
        DateTime dtmGraceTimeVisa = dtmSessionNotBefore + customGraceDuration;

        DateTime dtmApplicationTime = DateTime.UtcNow;
        // The lower bound is exclusive and the upper bound inclusive. DateTime comparison ignores
        // Kind, so the parsed token times are compared with UTC now as if they were UTC.
        valid = dtmGraceTimeVisa < dtmApplicationTime && dtmApplicationTime <= dtmSessionNotAfter;

        return valid;
      }
      catch (Exception e)
      {
        // Parse failures, including out-of-range tokens, surface wrapped in this general
        // Exception.
        throw new Exception("An error has occurred while checking if the passport token is valid.", e);
      }
    }
  } // end class SagePassportAuthentication - static
} // End namespace FenraVia.Authentication
