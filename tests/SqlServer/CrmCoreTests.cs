using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using Xunit;

namespace Tests.SqlServer
{
    [Table("CA_ANAGRAFICHE")]
    public class Anagrafica : IDTO
    {
        [Field("cod_anagra")] public string Code { get; set; }
        [Field("des_ragsoc")] public string Name { get; set; }
        [Field("dat_obsoleto")] public DateTime? Obsolete { get; set; }
    }

    public class EmailRow : IDTO
    {
        [Field("cod_anagra")] public string Code { get; set; }
        [Field("des_emails")] public string Emails { get; set; }
        [Field("last_run")] public int? LastRun { get; set; }
    }

    /// <summary>The CRM core's data layer (EDAL, SqlConnectionBuilder) against the SQL Server stand-in.</summary>
    public class CrmCoreTests
    {
        static readonly int Port;

        static CrmCoreTests()
        {
            // A fresh data folder for each run, under the test output.
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sqlserver-data");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            Port = Stubs.Start("SqlServer", data, "crm", "Secret-1", Path.Combine(Stubs.Root, "tests", "SqlServer", "schema.sql"));
        }

        static ConnectionInfo Info(string db = "CRM_0001", string pwd = "Secret-1")
        {
            return new ConnectionInfo { DBServer = "127.0.0.1," + Port, Db = db, User = "crm", Pwd = pwd };
        }

        static SqlConnection Open()
        {
            var c = SqlConnectionBuilder.BuildConnection(Info());
            Assert.NotNull(c);
            return c;
        }

        [Fact]
        public void EdalWritesReadsAndCountsRowsWithPositionalParameters()
        {
            using (var c = Open())
            {
                Assert.Equal(1, EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra, des_ragsoc, dat_obsoleto) VALUES (@P0, @P1, @P2)",
                    new object[] { "E1", "Edal Spa", new DateTime(2020, 5, 6, 7, 8, 9) }, c, null));
                EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra, des_ragsoc) VALUES (@P0, @P1)", new object[] { "E2", null }, c, null);
                var rows = EDAL.ReadEntities<Anagrafica>("cod_anagra LIKE @P0 ORDER BY cod_anagra", new object[] { "E%" }, c, null);
                Assert.Equal(new[] { "E1", "E2" }, rows.Select(r => r.Code));
                Assert.Equal("Edal Spa", rows[0].Name);
                Assert.Equal(new DateTime(2020, 5, 6, 7, 8, 9), rows[0].Obsolete);
                Assert.Null(rows[1].Name);
                Assert.Null(rows[1].Obsolete);
                Assert.Equal(2, EDAL.ExecuteScalar<int>("SELECT count(*) FROM CA_ANAGRAFICHE WHERE cod_anagra LIKE @P0", new object[] { "e%" }, -1, c));
                Assert.Equal(1, EDAL.ExecuteNonQuery("DELETE CA_ANAGRAFICHE WHERE cod_anagra = @P0", new object[] { "E2" }, c, null));
                Assert.Null(EDAL.ReadEntity<Anagrafica>("cod_anagra = @P0", new object[] { "E2" }, c, null));
            }
        }

        [Fact]
        public void TSqlOfTheProviderRunsAsWritten()
        {
            using (var c = Open())
            {
                EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra, des_email1, des_email2, dat_obsoleto) VALUES (@P0, @P1, NULL, NULL)", new object[] { "T1", "a@x.it" }, c, null);
                EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra, dat_obsoleto) VALUES (@P0, @P1)", new object[] { "T2", DateTime.Now.AddDays(-1) }, c, null);
                foreach (var run in new[] { 3, 9, 5 })
                    EDAL.ExecuteNonQuery("INSERT INTO eSYS.dbo.TS_AZIENDE_CRM_INVII (cod_azienda, cod_agente, dat_fine) VALUES (@P0, @P1, Getdate())", new object[] { "0001", "A" + run }, c, null);
                // Three-part name, TOP 1 in a correlated subquery, ISNULL + ';' + ISNULL, a date literal against GETDATE().
                var rows = EDAL.ReadEntityRows<EmailRow>(
                    "SELECT a.cod_anagra, isnull(a.des_email1,'')+';'+isnull(a.des_email2,'') as des_emails, " +
                    "(SELECT TOP 1 i.id FROM eSYS.dbo.TS_AZIENDE_CRM_INVII i WHERE i.cod_azienda = @P0 ORDER BY i.id desc) as last_run " +
                    "FROM CA_ANAGRAFICHE a WHERE a.cod_anagra LIKE 'T%' AND isnull(a.dat_obsoleto, cast('01/01/9999' as date)) > GETDATE()",
                    new object[] { "0001" }, c, null);
                Assert.Equal("T1", rows.Single().Code);
                Assert.Equal("a@x.it;", rows[0].Emails);
                Assert.Equal(3, rows[0].LastRun);
                Assert.Equal(new[] { "A5", "A9" }, EDAL.ExecuteScalarList<string>(
                    "SELECT TOP (2) cod_agente FROM eSYS.dbo.TS_AZIENDE_CRM_INVII ORDER BY id DESC", null, c, null));
            }
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            using (var c = Open())
            {
                var tx = c.BeginTransaction();
                EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra) VALUES (@P0)", new object[] { "R1" }, c, tx);
                Assert.Equal(1, EDAL.ExecuteScalar<int>("SELECT count(*) FROM CA_ANAGRAFICHE WHERE cod_anagra = @P0", new object[] { "R1" }, -1, c, tx));
                tx.Rollback();
                Assert.Equal(0, EDAL.ExecuteScalar<int>("SELECT count(*) FROM CA_ANAGRAFICHE WHERE cod_anagra = @P0", new object[] { "R1" }, -1, c));
            }
        }

        [Fact]
        public void ErrorsReachTheCaller()
        {
            using (var c = Open())
            {
                var e = Assert.Throws<SqlException>(() => EDAL.ExecuteNonQuery("UPDATE NO_SUCH_TABLE SET x = 1", null, c, null));
                Assert.Equal(208, e.Number);
                EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra) VALUES (@P0)", new object[] { "D1" }, c, null);
                Assert.Equal(2627, Assert.Throws<SqlException>(() => EDAL.ExecuteNonQuery("INSERT CA_ANAGRAFICHE (cod_anagra) VALUES (@P0)", new object[] { "D1" }, c, null)).Number);
            }
            Assert.Null(SqlConnectionBuilder.BuildConnection(Info(pwd: "wrong")));
            Assert.Null(SqlConnectionBuilder.BuildConnection(Info(db: "NO_SUCH_DB")));
        }
    }
}
