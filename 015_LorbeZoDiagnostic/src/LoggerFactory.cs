namespace LorbeZo.Diagnostic
{
    using System;
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// Фабрика логгеров, отвечает за создание объекта логирования
    /// (ILogger) для последующего его использования
    /// </summary>
    internal static class LoggerFactory
    {
        /// <summary>
        /// Создание объекта логирования
        /// </summary>
        /// <returns>
        /// Объект, реализующий интерфейс <see cref="ILogger">ILogger</see>
        /// </returns>
        internal static ILogger Create()
        {
            // Logging is switched on only by the presence of LorbeZoLog.on beside this assembly;
            // without it the returned logger keeps everything off.
            return new NLogLogger(
                LogSettings.Load(Path.Combine(GetAssemblyDirectory(), "LorbeZoLog.on")));
        }

        private static string GetAssemblyDirectory()
        {
            // CodeBase is a file URI, so it is escaped; unescaping the path keeps folders with
            // spaces or other escaped characters resolvable.
            var uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }
    }
}
