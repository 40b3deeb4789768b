using System;
using System.IO;
using Xunit;

namespace Tests.Diagnostic
{
    /// <summary>
    /// Logger is built once a process and reads the marker beside its own file, so each case runs
    /// in a new AppDomain over a copy of the library in a folder of its own.
    /// </summary>
    // Mono may fail when application domains are made and unloaded side by side: one at a time.
    [Collection("AppDomains")]
    public class LoggerTests
    {
        static void WriteEntries()
        {
            LorbeZo.Diagnostic.Logger.Instance.WriteInformation("info entry");
            LorbeZo.Diagnostic.Logger.Instance.WriteError("error entry");
            NLog.LogManager.Shutdown();
        }

        static string Run(string marker)
        {
            var dir = Path.Combine(Path.GetTempPath(), "lorbezolog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var from = AppDomain.CurrentDomain.BaseDirectory;
            foreach (var f in new[] { "LorbeZo.Diagnostic.dll", "NLog.dll", "Tests.dll", "RestSharp.dll" })
                File.Copy(Path.Combine(from, f), Path.Combine(dir, f));
            if (marker != null)
                File.WriteAllText(Path.Combine(dir, "LorbeZoLog.on"), marker);
            var domain = AppDomain.CreateDomain(dir, null, new AppDomainSetup { ApplicationBase = dir });
            try { domain.DoCallBack(WriteEntries); }
            finally { AppDomain.Unload(domain); }
            var log = Path.Combine(dir, "LorbeZo.log");
            return File.Exists(log) ? File.ReadAllText(log) : null;
        }

        [Fact]
        public void EmptyMarkerLogsErrorsOnly()
        {
            var log = Run("");
            Assert.Contains("error entry", log);
            Assert.DoesNotContain("info entry", log);
        }

        [Fact]
        public void JsonMarkerSetsTheLevel()
        {
            var log = Run("{\"MinLogLevel\":\"Info\"}");
            Assert.Contains("info entry", log);
            Assert.Contains("error entry", log);
        }

        [Fact]
        public void NoMarkerWritesNothing()
        {
            Assert.Null(Run(null));
        }
    }
}
