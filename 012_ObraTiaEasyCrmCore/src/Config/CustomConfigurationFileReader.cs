/*
 * Loads any .config file through System.Configuration as a Configuration object and can watch that
 * file for edits. The constructor loads the file straight away. When watching is on, each change
 * raises FileChanged, but Config is not reloaded automatically, so handlers call ReadConfiguration
 * to refresh it.
 */
using System;
using System.Configuration;
using System.IO;

namespace ObraTia.EasyCrm.Core.Config
{
    public class CustomConfigurationFileReader : IDisposable
    {
        /// <summary>
        /// Watching is off unless the two-argument constructor asks for it.
        /// </summary>
        private const bool DEFAULT_NOTIFY_BEHAVIOUR = false;
        public event EventHandler FileChanged;        
        private readonly String _configFileName;
        private FileSystemWatcher _fileSystemWatcher;

        public CustomConfigurationFileReader(string configFileName): this(configFileName, DEFAULT_NOTIFY_BEHAVIOUR)
        {
        }

        public CustomConfigurationFileReader(string configFileName, bool notifyOnFileChange)
        {
            _configFileName = configFileName;
            ReadConfiguration();
            if (notifyOnFileChange)
                WatchConfigFile();
        }

        public Configuration Config { get; set; }

        private void WatchConfigFile()
        {
            string fullPath = Path.GetFullPath(_configFileName);
            // Watches only the file's own name within its folder. A relative name is resolved
            // against the current directory at construction time.
            _fileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(fullPath), Path.GetFileName(fullPath));
            _fileSystemWatcher.Changed += ConfigFileChangedEvent;
            _fileSystemWatcher.EnableRaisingEvents = true;
        }

        public void Dispose()
        {
            if (_fileSystemWatcher == null) return;
            _fileSystemWatcher.EnableRaisingEvents = false;
            _fileSystemWatcher.Changed -= ConfigFileChangedEvent;
            _fileSystemWatcher.Dispose();
            _fileSystemWatcher = null;
        }

        public void ReadConfiguration()
        {
            ExeConfigurationFileMap executingAssemblyConfigurationFile = new ExeConfigurationFileMap { ExeConfigFilename = _configFileName };
            // ConfigurationUserLevel.None maps only the given file, with no per-user settings
            // layered on top.
            Config = ConfigurationManager.OpenMappedExeConfiguration(executingAssemblyConfigurationFile, ConfigurationUserLevel.None);
        }

        private void ConfigFileChangedEvent(object sender, FileSystemEventArgs e)
        {
            // FileSystemWatcher raises Changed on a thread-pool thread, often more than once for a
            // single save. Handlers therefore run off the UI thread and should tolerate repeated
            // events.
            if(FileChanged != null) FileChanged(this, new EventArgs());
        }
    }
}
