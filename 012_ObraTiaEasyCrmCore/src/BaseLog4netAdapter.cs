/*
 * Wraps a log4net logger in level-named helpers after pointing a configured rolling file appender
 * at a log file under the common application data folder. The constructor reads three appSettings
 * keys, grants access on an existing log file and reconfigures log4net, swallowing any failure so
 * that construction never throws. The AddException overloads log only exception messages via
 * ExcFormatter, while the overloads taking a separate Exception pass it to log4net whole.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Security.AccessControl;
using System.IO;
using System.Configuration;
using log4net;

namespace ObraTia.EasyCrm.Core
{
    public abstract class BaseLog4netAdapter
    {
        protected ExcFormatter _ef = new ExcFormatter();


        private string FormatEx(Exception ex)
        {
            return this._ef.FormatEx(ex);
        }






        private string _rootFolder;
        private string _appFolder;
        private string _logFileName;
        /// <summary>
        /// A missing key leaves a null that makes Path.Combine throw; the catch reports it through
        /// Trace and log4net stays as it was.
        /// </summary>
        public BaseLog4netAdapter()
        {
            try
            {
                _rootFolder = ConfigurationManager.AppSettings["Log4Net.RootFolder"];
                _appFolder = ConfigurationManager.AppSettings["Log4Net.AppFolder"];
                _logFileName = ConfigurationManager.AppSettings["Log4Net.LogFile"];


                // Permissions change only when the file already exists from an earlier run.
                if (File.Exists(Path.Combine(this.FolderName, _logFileName)))
                {
                    SetFullControlForUsers(Path.Combine(this.FolderName, _logFileName));
                }
                ConfigureAppender(Path.Combine(this.FolderName, _logFileName));
            }
            catch (Exception ex)
            {
                Trace.TraceError("BaseLog4netAdapter: log configuration failed: {0}", ex);
            }

            // Runs even after a failure. GetCurrentMethod here is this base constructor, so the
            // logger is named after BaseLog4netAdapter for every subclass.
            this.Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }


        /// <summary>
        /// Read from the base constructor, so an override runs before the subclass constructor
        /// body. Example: keys RootA and AppB give CommonApplicationData\RootA\AppB.
        /// </summary>
        protected virtual string FolderName
        {
            get
            {
                return System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), _rootFolder, _appFolder);
            }
        }
        /// <summary>
        /// Adds an Allow FullControl rule for the local Users group to the file's existing ACL and
        /// saves it back.
        /// </summary>
        private void SetFullControlForUsers(string path)
        {
            // Add the security rule for Users group 
            FileSystemAccessRule rule = new FileSystemAccessRule(
                "Users",
                FileSystemRights.FullControl,
                AccessControlType.Allow);
            // Get existing access control for the specified file 
            System.Security.AccessControl.FileSecurity fileSecurity = System.IO.File.GetAccessControl(path);
            //Add new rule 
            fileSecurity.AddAccessRule(rule);
            // Save modifications 
            System.IO.File.SetAccessControl(path, fileSecurity);
        }

        public void AddBeginBlock(string blockName)
        {
            // Example: "Import" logs ">>>: IMPORT." at Info level.
            AddInfo(string.Format(">>>: {0}.", blockName.ToUpper()));
        }

        public void AddEndBlock(string blockName)
        {
            AddInfo(string.Format("<<<: {0}.", blockName.ToUpper()));
        }

        public void AddInfo(object message)
        {
            this.Log.Info(message);
        }
        public void AddInfo(string title, object message)
        {
            this.Log.Info(string.Format("{0}: {1}.", title, message));
        }

        public void AddDebug(object message)
        {
            this.Log.Debug(message);
        }
        public void AddDebug(string title, object message)
        {
            this.Log.Debug(string.Format("{0}: {1}.", title, message));
        }

        public void AddException(Exception ex)
        {
            // Exception types and stack traces are dropped; only the message chain is logged.
            this.Log.Error(FormatEx(ex));
        }
        public void AddException(string title, Exception ex)
        {
            this.Log.Error(title + Environment.NewLine + FormatEx(ex));
        }
        public void AddException(string title, object message, Exception ex)
        {
            this.Log.Error(string.Format("{0}: {1}.", title, message) + Environment.NewLine + FormatEx(ex));
        }

        public void AddError(object message)
        {
            this.Log.Error(message);
        }
        public void AddError(object message, Exception e)
        {
            // log4net renders e itself through the appender layout, unlike AddException.
            this.Log.Error(message, e);
        }
        public void AddFatal(object message)
        {
            this.Log.Fatal(message);
        }
        public void AddFatal(object message, Exception e)
        {
            this.Log.Fatal(message, e);
        }
        public void AddFatal(string title, object message, Exception ex)
        {
            this.Log.Fatal(string.Format("{0}: {1}.", title, message) + Environment.NewLine + FormatEx(ex));
        }

        public ILog Log { get; protected set; }
        /// <summary>
        /// Loads settings from the application config, then retargets only a root FileAppender
        /// named exactly RollingFileAppender. ActivateOptions makes the new File take effect.
        /// </summary>
        private static void ConfigureAppender(string path)
        {
            log4net.Config.XmlConfigurator.Configure();

            log4net.Repository.Hierarchy.Hierarchy h = (log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository();

            foreach (log4net.Appender.IAppender appender in h.Root.Appenders)
            {
                if (appender is log4net.Appender.FileAppender && appender.Name.Equals("RollingFileAppender"))
                {
                    log4net.Appender.FileAppender fileAppender = (log4net.Appender.FileAppender)appender;
                    fileAppender.File = path;
                    fileAppender.ActivateOptions();
                }
            }
        }
    }
}
