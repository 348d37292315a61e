/*
 * Logs a failed check at a chosen level and returns the checked condition, leaving the caller to
 * act on it. Each public check has a three-argument form that derives a throwException flag from
 * the level and forwards to a four-argument form. The four-argument forms log through LogError
 * (for Assert, always at Fatal) and return assertion unchanged.
 */
using System;
using Sage.Common.Logging;

namespace FenraVia.Authentication
{
    internal class ValidationHelper
    {
        private static readonly ILogger _logger = LoggingManager.GetLoggerForCurrentType();

        /// <summary>
        /// True for Fatal, Error and Warn, and false for Debug, Info and any other level.
        /// </summary>
        private static bool ThrowException(LoggingOutputEnum output)
        {
            bool throwException =
                (output == LoggingOutputEnum.Fatal)
                || (output == LoggingOutputEnum.Error)
                || (output == LoggingOutputEnum.Warn);

            return throwException;
        }

        public static string SubscriptionService
        {
            get
            {
                // Puts the adapter name in place of the @GatewayAdapter@ placeholder in the
                // resource string; a resource without the placeholder comes back unchanged.
                return Resources.SubscriptionService.Replace("@GatewayAdapter@", "CyraliaMobileDataService");
            }
        }

        public static bool Precondition(bool assertion, string message, LoggingOutputEnum output)
        {
            return Precondition(assertion, message, output, ThrowException(output));
        }

        public static bool Precondition(bool assertion, string message, LoggingOutputEnum output, bool throwException)
        {
            if (!assertion)
            {
                LogError(message, output);
            }

            return assertion;
        }

        private static void LogError(string message, LoggingOutputEnum output)
        {
            switch (output)
            {
                case LoggingOutputEnum.Debug:
                    _logger.Debug(message);
                    break;

                case LoggingOutputEnum.Info:
                    _logger.Info(message);
                    break;

                case LoggingOutputEnum.Warn:
                    _logger.Warn(message);
                    break;

                case LoggingOutputEnum.Fatal:
                    _logger.Fatal(message);
                    break;

                // Error, and any level not listed above, is written at Error.
                default:
                    _logger.Error(message);
                    break;
            }
        }

        public static bool Postcondition(bool assertion, string message, LoggingOutputEnum output)
        {
            return Postcondition(assertion, message, output, ThrowException(output));
        }

        public static bool Postcondition(bool assertion, string message, LoggingOutputEnum output, bool throwException)
        {
            if (!assertion)
            {
                LogError(message, output);
            }

            return assertion;
        }

        public static bool Assert(bool assertion, string message, LoggingOutputEnum output)
        {
            return Assert(assertion, message, output, ThrowException(output));
        }

        public static bool Assert(bool assertion, string message, LoggingOutputEnum output, bool throwException)
        {
            if (!assertion)
            {
                // The output level plays no part here: a failed Assert is always logged at Fatal,
                // so even a Debug-level assert appears as fatal.
                _logger.Fatal(message);
            }

            return assertion;
        }
    }
}
