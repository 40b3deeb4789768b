namespace LorbeZo.Diagnostic
{
    using System;
    using NLog;
    using NLog.Config;
    using NLog.Layouts;
    using NLog.Targets;

    /// <summary>
    /// Логгер на основе библиотеки Nlog
    /// </summary>
    internal class NLogLogger : ILogger
    {
        /// <summary>
        /// One static NLog logger is shared by all instances, so configuration applied by any
        /// instance affects every write.
        /// </summary>
        private static readonly NLog.Logger NLogger = NLog.LogManager.GetCurrentClassLogger();
        private bool isLogOn;

        /// <summary>
        /// Конструирует логгер и проверяет существует ли файл настроек, если не существует
        /// выставляет GlobalThreshold в LogLevel.Off и записи в лог не происходят, в противном
        /// случае записывает в лог.
        /// </summary>
        internal NLogLogger(LogSettings logSettings)
        {
            // With no settings file the global threshold is set to Off, which silences all NLog
            // output in the process, not only this logger.
            if (!logSettings.Exists)
            {
                LogManager.GlobalThreshold = LogLevel.Off;
                this.isLogOn = false;
                return;
            }

            // Replaces the whole NLog configuration in the process; the last constructed logger
            // with settings wins.
            LogManager.GlobalThreshold = LogLevel.Trace;
            SetConfiguration(logSettings.LogFile, logSettings.MinLogLevel);
            this.isLogOn = true;
        }

        /// <summary>
        /// Создает конфигурацию логгирования прописывая в ней файл лога и минимального 
        /// уровня логгирования
        /// </summary>
        /// <param name="logFile">Файл куда идет логгирование</param>
        /// <param name="minLogLevel">Уровень логгирования: "Trace" | "Debug" | "Info" | 
        /// "Warn" | "Error" | "Fatal" | "Off"</param>
        private static void SetConfiguration(string logFile, string minLogLevel)
        {
            var config = new LoggingConfiguration();
            var fileTarget = new FileTarget("logfile")
            {
                FileName = logFile,
            };

            // Levels from the configured minimum up to Fatal go to the file, e.g. "Warn" records
            // Warn, Error and Fatal; "Off" writes nothing while IsLogOn still reports true.
            config.AddRule(GetLogLevel(minLogLevel), LogLevel.Fatal, fileTarget, "*");
            LogManager.Configuration = config;
        }

        private static LogLevel GetLogLevel(string minLogLevel)
        {
            // An unknown or null level name makes FromString throw; falling back to Error keeps a
            // bad settings file from stopping startup.
            try
            {
                return LogLevel.FromString(minLogLevel);
            }
            catch (Exception)
            {
                return LogLevel.Error;
            }
        }

        bool ILogger.IsLogOn()
        {
            return this.isLogOn;
        }

        void ILogger.WriteError(string message)
        {
            NLogger.Error(message);
        }

        void ILogger.WriteError(Exception exception)
        {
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
