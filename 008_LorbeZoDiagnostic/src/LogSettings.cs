/*
 * Turns the marker file into settings. A missing file means logging is off, an empty file means
 * level Error, and any other content is read as JSON. Whenever the file exists, the log file goes
 * in the marker file's folder.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace LorbeZo.Diagnostic
{
    [DataContract]
    internal class LogSettings
    {
        [DataMember]
        public string MinLogLevel { get; set; }

        /// <summary>
        /// LogFile and Exists have no DataMember, so deserializing leaves them at their defaults
        /// and Load sets them afterwards.
        /// </summary>
        internal string LogFile { get; private set; }

        internal bool Exists { get; private set; }

        internal static LogSettings Load(string file)
        {
            LogSettings logSettings = null;
            if (!File.Exists(file))
            {
                // MinLogLevel and LogFile stay null, and NLogLogger reads only Exists in this
                // case.
                logSettings = new LogSettings { Exists = false };
                return logSettings;
            }
            var fileContents = File.ReadAllText(file);
            if (string.IsNullOrEmpty(fileContents))
            {
                logSettings = CreateWithDefaults();
            }
            else
            {
                // {"MinLogLevel":"Warn"} yields "Warn", and a JSON object without that key leaves
                // MinLogLevel null.
                logSettings = Deserialize(fileContents);
            }
            logSettings.Exists = true;
            logSettings.LogFile = Path.Combine(Path.GetDirectoryName(file), "LorbeZo.log");
            return logSettings;
        }

        private static LogSettings CreateWithDefaults()
        {
            return new LogSettings { MinLogLevel = "Error" };
        }

        private static LogSettings Deserialize(string jsonContent)
        {
            var jsonStream = new MemoryStream(Encoding.Unicode.GetBytes(jsonContent));
            var objectType = typeof(LogSettings);
            var js = new DataContractJsonSerializer(objectType);
            return (LogSettings)js.ReadObject(jsonStream);
        }
    }
}
