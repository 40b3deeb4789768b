/*
 * Builds the logging backend from the marker file found in the folder that holds this library's
 * own file.
 */
using System;
using System.IO;
using System.Reflection;

namespace LorbeZo.Diagnostic
{
    internal static class LoggerFactory
    {
        internal static ILogger Create()
        {
            var root = GetAssemblyDirectory();
            var logon = Path.Combine(root, "LorbeZoLog.on");
            var logSettings = LogSettings.Load(logon);

            return new NLogLogger(logSettings);
        }

        private static string GetAssemblyDirectory()
        {
            var uri = new UriBuilder(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(Uri.UnescapeDataString(uri.Path));
        }
    }
}
