/*
 * Applies the settings to NLog. With no marker file, it switches off all NLog output in the
 * process. Otherwise it installs a configuration that sends entries from the minimum level up to
 * Fatal to a single file. All writes go through one static NLog logger, and callers can reach them
 * only through ILogger.
 */
using System;

namespace LorbeZo.Diagnostic
{
    using NLog;
    using NLog.Config;
    using NLog.Targets;

    internal class NLogLogger : ILogger
    {
        /// <summary>
        /// Obtained before any configuration exists, and assigning LogManager.Configuration later
        /// also reconfigures this logger.
        /// </summary>
        private static readonly NLog.Logger NLogger = NLog.LogManager.GetCurrentClassLogger();

        private bool isLogOn = false;

        internal NLogLogger(LogSettings logSettings)
        {
            if (!logSettings.Exists)
            {
                // GlobalThreshold Off silences every NLog logger in the process, not just this
                // one.
                LogManager.GlobalThreshold = LogLevel.Off;
                isLogOn = false;
                return;
            }
            LogManager.GlobalThreshold = LogLevel.Trace;
            SetConfiguration(logSettings.LogFile, logSettings.MinLogLevel);
            isLogOn = true;
        }

        private static void SetConfiguration(string logFile, string minLogLevel)
        {
            var config = new LoggingConfiguration();
            var logfile = new FileTarget("logfile") { FileName = logFile };
            // For example, "Warn" keeps Warn, Error and Fatal and drops Info entries such as
            // RestSharpLogger's.
            config.AddRule(GetLogLevel(minLogLevel), LogLevel.Fatal, logfile);
            LogManager.Configuration = config;
        }

        private static LogLevel GetLogLevel(string minLogLevel)
        {
            try
            {
                return LogLevel.FromString(minLogLevel);
            }
            catch (Exception)
            {
                // Any parse failure, such as a misspelled name or a null level from JSON lacking
                // the key, falls back to Error.
                return LogLevel.Error;
            }
        }

        bool ILogger.IsLogOn()
        {
            return isLogOn;
        }

        void ILogger.WriteError(string message)
        {
            NLogger.Error(message);
        }

        void ILogger.WriteError(Exception exception)
        {
            // The generic overload logs the exception as a formatted value rather than as an
            // attached exception.
            NLogger.Error<Exception>(exception);
        }

        void ILogger.WriteError(Exception exception, string message)
        {
            NLogger.Error(exception, message);
        }

        void ILogger.WriteInformation(string message)
        {
            NLogger.Info(message);
        }

        void ILogger.WriteWarning(string message)
        {
            NLogger.Warn(message);
        }

        void ILogger.WriteWarning(Exception exception, string message)
        {
            NLogger.Warn(exception, message);
        }
    }
}
