using System;
using System.IO;
using ObraTia.EasyCrm.Core.DataLayer;
using Xunit;

namespace Tests.SqlServer
{
    /// <summary>The CRM core's SqlConnectionBuilder against the SQL Server stand-in.</summary>
    public class CrmCoreTests
    {
        static readonly int Port;

        static CrmCoreTests()
        {
            // A fresh data folder for each run, under the test output.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sqlserver-data");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Port = Stubs.Start("SqlServer", data, "crm", "Secret-1");
        }

        /// <summary>
        /// The defaults give a working login to master; tests override one value to make it fail.
        /// </summary>
        static ConnectionInfo Info(string db = "master", string pwd = "Secret-1")
        {
            return new ConnectionInfo { DBServer = "127.0.0.1," + Port, Db = db, User = "crm", Pwd = pwd };
        }

        [Fact]
        public void BuildConnection_ThrowsTheCauseOfABadLoginOrDatabase()
        {
            using (var c = SqlConnectionBuilder.BuildConnection(Info()))
                Assert.NotNull(c);
            Assert.Contains("Login failed", Assert.Throws<System.Data.SqlClient.SqlException>(() => SqlConnectionBuilder.BuildConnection(Info(pwd: "wrong"))).Message);
            Assert.Throws<System.Data.SqlClient.SqlException>(() => SqlConnectionBuilder.BuildConnection(Info(db: "NO_SUCH_DB")));
        }
    }
}
