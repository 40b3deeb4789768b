namespace LorbeZo.Diagnostic
{
    using System.IO;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.Text;

    /// <summary>
    /// Настройки логгирования взятые из конфигурационного файла
    /// </summary>
    [DataContract]
    internal class LogSettings
    {
        /// <summary>
        /// Уровень логгирования: "Trace" | "Debug" | "Info" |
        /// "Warn" | "Error" | "Fatal" | "Off"
        /// </summary>
        [DataMember]
        public string MinLogLevel { get; set; }

        /// <summary>
        /// Поле для гарантирования что не будут записыватса нулевые настройки
        /// </summary>
        internal bool Exists { get; private set; }

        /// <summary>
        /// Файл лога определяется как LorbeZo.log в папке где лежат
        /// настройки логгирования.
        /// </summary>
        internal string LogFile { get; private set; }

        /// <summary>
        /// Загружает настройки логгирования из файла, если файл отсутствует,
        /// то выставляет поле <see cref="P:LorbeZo.Diagnostic.LogSettings.Exists"/>
        /// в false и этот объект не может быть использован.
        /// </summary>
        /// <returns>Настройки логгирования</returns>
        internal static LogSettings Load(string file)
        {
            LogSettings settings = null;
            // A missing file yields an object with Exists false and no LogFile or MinLogLevel;
            // callers must check Exists before using the rest.
            if (!File.Exists(file))
            {
                settings = new LogSettings
                {
                    Exists = false
                };

                return settings;
            }

            string text = File.ReadAllText(file);
            // An empty settings file still turns logging on, with the default level Error.
            if (string.IsNullOrEmpty(text))
            {
                settings = CreateWithDefaults();
            }
            else
            {
                settings = Deserialize(text);
            }

            // Set after either branch, because the deserializer does not fill these non-DataMember
            // properties.
            settings.Exists = true;
            // The log file always sits in the same folder as the settings file, e.g.
            // C:\App\LorbeZoLog.on gives C:\App\LorbeZo.log.
            settings.LogFile = Path.Combine(Path.GetDirectoryName(file), "LorbeZo.log");
            return settings;
        }

        private static LogSettings CreateWithDefaults()
        {
            return new LogSettings
            {
                MinLogLevel = "Error"
            };
        }

        private static LogSettings Deserialize(string jsonContent)
        {
            // Text is encoded as UTF-16 here; the JSON reader detects that encoding from the
            // bytes, so any JSON text read from the file parses the same way.
            var stream = new MemoryStream(Encoding.Unicode.GetBytes(jsonContent));
            var serializer = new DataContractJsonSerializer(typeof(LogSettings));
            return (LogSettings)serializer.ReadObject(stream);
        }
    }
}
