using System;
using System.IO;
using LorbeZo.Security;
using ApplicationIdentity = LorbeZo.Security.ApplicationIdentity;
using Xunit;

namespace Tests.LorbeZoClients
{
    /// <summary>
    /// The Logger is built once a process from the marker beside its file, so the lookup runs in a
    /// new AppDomain over copies of the libraries in a folder with the marker.
    /// </summary>
    // Mono may fail when application domains are made and unloaded side by side: one at a time.
    [Collection("AppDomains")]
    public class LoggingTests
    {
        static void LookUp()
        {
            var domain = AppDomain.CurrentDomain;
            var identity = new UserIdentity(new ApplicationIdentity("Tests", "TST", "1.0"), (string)domain.GetData("token"), "user-1");
            global::LorbeZo.Registry.CompanyRegistriesFactory.Create(identity, "item-1", (string)domain.GetData("registry")).GetCompanyRegistryByFiscalId("01234567890");
            NLog.LogManager.Shutdown();
        }

        [Fact]
        public void RequestsAreLoggedWhenTheMarkerAsksForInfo()
        {
            var dir = Path.Combine(Path.GetTempPath(), "lorbezolog-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var f in new[] { "LorbeZo.Diagnostic.dll", "NLog.dll", "Tests.dll", "RestSharp.dll", "LorbeZo.Security.dll", "LorbeZo.Registry.dll", "Newtonsoft.Json.dll" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, f), Path.Combine(dir, f));
            File.WriteAllText(Path.Combine(dir, "LorbeZoLog.on"), "{\"MinLogLevel\":\"Info\"}");
            var domain = AppDomain.CreateDomain(dir, null, new AppDomainSetup { ApplicationBase = dir });
            domain.SetData("token", Hub.Token);
            domain.SetData("registry", Hub.Url("/registry/api/v3"));
            try { domain.DoCallBack(LookUp); }
            finally { AppDomain.Unload(domain); }

            var log = File.ReadAllText(Path.Combine(dir, "LorbeZo.log"));
            Assert.Contains("Resource=/items", log);
            Assert.Contains("identifier.taxId: 01234567890", log);
            Assert.Contains("StatusCode=OK", log);
            Assert.Contains("3f2b6c1e-8a4d-4f7e-9b1a-2c5d7e9f0a13", log);
        }
    }
}
