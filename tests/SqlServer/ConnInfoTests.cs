/*
 * Writes connection details through ConnInfoManager in a separate application domain whose config
 * names the storage folders, then checks that the saved Connection.info hides the password and
 * database name, reads back all four values, and fails to decrypt once tampered with.
 */
using System;
using System.IO;
using ObraTia.EasyCrm.Core.Config;
using ObraTia.EasyCrm.Core.DataLayer;
using Xunit;

namespace Tests.SqlServer
{
    // Mono may fail when application domains are made and unloaded side by side: one at a time.
    [Collection("AppDomains")]
    public class ConnInfoTests
    {
        /// <summary>Runs ConnInfoManager in an application domain whose config file names the folders.</summary>
        public class Store : MarshalByRefObject
        {
            /// <summary>
            /// Store is created in the test's own domain, so ConnInfoManager reads that domain's
            /// config file.
            /// </summary>
            public void Set(string server, string db, string user, string pwd)
            {
                new ConnInfoManager().SetInfo(new ConnectionInfo { DBServer = server, Db = db, User = user, Pwd = pwd });
            }

            public string[] Get()
            {
                try
                {
                    var ci = new ConnInfoManager().GetInfo();
                    return new[] { ci.DBServer, ci.Db, ci.User, ci.Pwd };
                }
                catch (Exception e)
                {
                    // Failures come back as the exception's type name, so the test can compare it
                    // across the domain boundary.
                    return new[] { e.GetType().FullName };
                }
            }
        }

        [Fact]
        public void ConnectionInfoIsStoredEncryptedAndReadBack()
        {
            // A unique root folder per run keeps this file apart from any other Connection.info on
            // the machine.
            string folder = "ObraTiaTests-" + Guid.NewGuid().ToString("N");
            string config = Path.Combine(Path.GetTempPath(), folder + ".config");
            File.WriteAllText(config, "<configuration><appSettings><add key=\"Config.RootFolder\" value=\"" + folder +
                "\" /><add key=\"Config.AppFolder\" value=\"EasyCrm\" /></appSettings></configuration>");
            var domain = AppDomain.CreateDomain(folder, null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            // ConnInfoManager keeps the file under the shared application-data folder, in
            // RootFolder then AppFolder, which is where the test reads it.
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), folder);
            string file = Path.Combine(root, "EasyCrm", "Connection.info");
            try
            {
                var store = (Store)domain.CreateInstanceAndUnwrap(typeof(Store).Assembly.FullName, typeof(Store).FullName);
                store.Set("127.0.0.1,1433", "CRM_0001", "crm", "Secret-1");
                string stored = File.ReadAllText(file);
                Assert.DoesNotContain("Secret-1", stored);
                Assert.DoesNotContain("CRM_0001", stored);
                Assert.Equal(new[] { "127.0.0.1,1433", "CRM_0001", "crm", "Secret-1" }, store.Get());

                // Inserting a character at the start of the stored Db value spoils its encrypted
                // text, so reading must raise FentaNiaDecryptException.
                File.WriteAllText(file, stored.Replace("<Db>", "<Db>x"));
                Assert.Equal(new[] { typeof(FentaNiaDecryptException).FullName }, store.Get());
            }
            finally
            {
                // The domain stays loaded until the run ends: unloading domains is fragile under Mono.
                File.Delete(config);
                // Removes the whole run folder, if the store created it.
                if (Directory.Exists(root)) Directory.Delete(root, true);
            }
        }
    }
}
