// Stand-in for the ERP host's logging API (Sage.Common.Logging): ILogger and LoggingManager,
// written over log4net. Only the members the parts call.
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using log4net;

namespace Sage.Common.Logging
{
    public interface ILogger
    {
        bool IsDebugEnabled { get; }
        bool IsInfoEnabled { get; }
        bool IsWarnEnabled { get; }
        bool IsErrorEnabled { get; }
        bool IsFatalEnabled { get; }

        void Debug(object message);
        void Debug(object message, Exception exception);
        void DebugFormat(string format, params object[] args);
        void Info(object message);
        void Info(object message, Exception exception);
        void InfoFormat(string format, params object[] args);
        void Warn(object message);
        void Warn(object message, Exception exception);
        void WarnFormat(string format, params object[] args);
        void Error(object message);
        void Error(object message, Exception exception);
        void ErrorFormat(string format, params object[] args);
        void Fatal(object message);
        void Fatal(object message, Exception exception);
        void FatalFormat(string format, params object[] args);
    }

    public static class LoggingManager
    {
        /// <summary>A logger named after the type whose code calls this.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ILogger GetLoggerForCurrentType()
        {
            Type type = new StackFrame(1, false).GetMethod()?.DeclaringType ?? typeof(LoggingManager);
            return GetLogger(type);
        }

        public static ILogger GetLogger(Type type)
        {
            return new Log4NetLogger(LogManager.GetLogger(type));
        }

        private sealed class Log4NetLogger : ILogger
        {
            private readonly ILog _log;

            public Log4NetLogger(ILog log) { _log = log; }

            public bool IsDebugEnabled { get { return _log.IsDebugEnabled; } }
            public bool IsInfoEnabled { get { return _log.IsInfoEnabled; } }
            public bool IsWarnEnabled { get { return _log.IsWarnEnabled; } }
            public bool IsErrorEnabled { get { return _log.IsErrorEnabled; } }
            public bool IsFatalEnabled { get { return _log.IsFatalEnabled; } }

            public void Debug(object message) { _log.Debug(message); }
            public void Debug(object message, Exception exception) { _log.Debug(message, exception); }
            public void DebugFormat(string format, params object[] args) { _log.DebugFormat(format, args); }
            public void Info(object message) { _log.Info(message); }
            public void Info(object message, Exception exception) { _log.Info(message, exception); }
            public void InfoFormat(string format, params object[] args) { _log.InfoFormat(format, args); }
            public void Warn(object message) { _log.Warn(message); }
            public void Warn(object message, Exception exception) { _log.Warn(message, exception); }
            public void WarnFormat(string format, params object[] args) { _log.WarnFormat(format, args); }
            public void Error(object message) { _log.Error(message); }
            public void Error(object message, Exception exception) { _log.Error(message, exception); }
            public void ErrorFormat(string format, params object[] args) { _log.ErrorFormat(format, args); }
            public void Fatal(object message) { _log.Fatal(message); }
            public void Fatal(object message, Exception exception) { _log.Fatal(message, exception); }
            public void FatalFormat(string format, params object[] args) { _log.FatalFormat(format, args); }
        }
    }
}
