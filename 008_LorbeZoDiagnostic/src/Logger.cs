/*
 * Gives the application one shared logging object that passes every call unchanged to the backend
 * LoggerFactory builds. That backend decides whether logging is on and at what level. It is built
 * once, on the first read of Instance, and kept for the life of the process, so later changes to
 * the marker file have no effect.
 */
using System;

namespace LorbeZo.Diagnostic
{
    public sealed class Logger
    {
        /// <summary>
        /// Stays null until the first Instance read, and is only ever set inside the lock.
        /// </summary>
        private static Logger instance = null;
        private static readonly object padlock = new object();

        private readonly ILogger logger;

        private Logger()
        {
            logger = LoggerFactory.Create();
        }

        public static Logger Instance
        {
            get
            {
                // Every read takes the lock, so threads racing on first access still create only
                // one Logger.
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new Logger();
                    }
                    return instance;
                }
            }
        }

        public bool IsLogOn()
        {
            return logger.IsLogOn();
        }

        public void WriteError(string message)
        {
            logger.WriteError(message);
        }

        public void WriteError(Exception exception)
        {
            logger.WriteError(exception);
        }

        public void WriteError(Exception exception, string message)
        {
            logger.WriteError(exception, message);
        }

        public void WriteWarning(string message)
        {
            logger.WriteWarning(message);
        }

        public void WriteWarning(Exception exception, string message)
        {
            logger.WriteWarning(exception, message);
        }

        public void WriteInformation(string message)
        {
            logger.WriteInformation(message);
        }
    }
}
