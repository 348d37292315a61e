using System;
using log4net;

namespace CalraVo.Services.Framework
{
    /// <summary>
    /// Static facade over a single log4net logger named "ApplicationLog". Every level method writes
    /// through it, so changing the name here redirects all output.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Message text for each extra entry written for a nested exception.
        /// </summary>
        private const string INNER_EXCEPTION = "inner exception";

        /// <summary>
        /// Return instance of logger
        /// </summary>
        public static ILog GetLogger()
        {
            // log4net returns the same logger instance for the same name, so calling this on every
            // write does not create new loggers.
            return LogManager.GetLogger("ApplicationLog");
        }

        /// <summary>
        /// Output Debug format
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void Debug(string message)
        {
            GetLogger().Debug(message);
        }

        /// <summary>
        /// Output Debug format
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="exception">Exception to log</param>
        public static void Debug(string message, Exception exception)
        {
            GetLogger().Debug(message, exception);
            // The exception must not be null, because InnerException is read after the first
            // write. Each nested exception is logged as its own entry at the same level, down the
            // whole chain.
            if (exception.InnerException != null)
            {
                Logger.Debug(INNER_EXCEPTION, exception.InnerException);
            }
        }

        /// <summary>
        /// Output Error format
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void Error(string message)
        {
            GetLogger().Error(message);
        }

        /// <summary>
        /// Output Error format
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="exception">Exception to log</param>
        public static void Error(string message, Exception exception)
        {
            GetLogger().Error(message, exception);
            if (exception.InnerException != null)
            {
                Logger.Error(INNER_EXCEPTION, exception.InnerException);
            }
        }

        /// <summary>
        /// Output Fatal format
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void Fatal(string message)
        {
            GetLogger().Fatal(message);
        }

        /// <summary>
        /// Output Fatal format
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="exception">Exception to log</param>
        public static void Fatal(string message, Exception exception)
        {
            GetLogger().Fatal(message, exception);
            if (exception.InnerException != null)
            {
                Logger.Fatal(INNER_EXCEPTION, exception.InnerException);
            }
        }

        /// <summary>
        /// Output Warn format
        /// </summary>
        /// <param name="message">Message to log</param>
        public static void Warn(string message)
        {
            GetLogger().Warn(message);
        }

        /// <summary>
        /// Output Warn format
        /// </summary>
        /// <param name="message">Message to log</param>
        /// <param name="exception">Exception to log</param>
        public static void Warn(string message, Exception exception)
        {
            GetLogger().Warn(message, exception);
            if (exception.InnerException != null)
            {
                Logger.Warn(INNER_EXCEPTION, exception.InnerException);
            }
        }
    }
}
