using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ObraTia.EasyCrm.Core.Config;
using ObraTia.EasyCrm.Core.DataLayer;
using Xunit;

namespace Tests.SqlServer
{
    public class ConnInfoTests
    {
        static void SetAppSettings(params (string key, string value)[] pairs)
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            var doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("configuration"));
            var app = doc.Root.Element("appSettings") ?? new XElement("appSettings");
            if (app.Parent == null) doc.Root.Add(app);
            foreach (var (key, value) in pairs)
            {
                app.Elements("add").Where(e => (string)e.Attribute("key") == key).Remove();
                app.Add(new XElement("add", new XAttribute("key", key), new XAttribute("value", value)));
            }
            doc.Save(file);
            ConfigurationManager.RefreshSection("appSettings");
        }

        [Fact]
        public void ConnectionInfoIsStoredEncryptedAndReadBack()
        {
            // The program names its folders in appSettings: the test writes them into this process's config file.
            string folder = "ObraTiaTests-" + Guid.NewGuid().ToString("N");
            SetAppSettings(("Config.RootFolder", folder), ("Config.AppFolder", "EasyCrm"));
            var manager = new ConnInfoManager();
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), folder);
            try
            {
                manager.SetInfo(new ConnectionInfo { DBServer = "127.0.0.1,1433", Db = "CRM_0001", User = "crm", Pwd = "Secret-1" });
                string stored = File.ReadAllText(Path.Combine(root, "EasyCrm", "Connection.info"));
                Assert.DoesNotContain("Secret-1", stored);
                Assert.DoesNotContain("CRM_0001", stored);

                var back = new ConnInfoManager().GetInfo();
                Assert.Equal("127.0.0.1,1433", back.DBServer);
                Assert.Equal("CRM_0001", back.Db);
                Assert.Equal("crm", back.User);
                Assert.Equal("Secret-1", back.Pwd);

                File.WriteAllText(Path.Combine(root, "EasyCrm", "Connection.info"), stored.Replace("<Db>", "<Db>x"));
                Assert.Throws<FentaNiaDecryptException>(() => new ConnInfoManager().GetInfo());
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }
    }
}
