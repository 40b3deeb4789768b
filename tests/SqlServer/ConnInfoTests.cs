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
    [Collection("AppSettings")]
    public class ConnInfoTests
    {
        [Fact]
        public void ConnectionInfoIsStoredEncryptedAndReadBack()
        {
            // The program names its folders in appSettings: tests/App.config.
            string folder = "ObraTiaTests";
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
