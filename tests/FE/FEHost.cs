using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using QuanoTec.FE.WcfService;

namespace Tests.FE
{
    /// <summary>
    /// The 019 self-host on a free port (a class fixture: ended after the class's tests), run from
    /// a copy of its output folder whose config points at the FE database on the SQL Server
    /// stand-in (created once per run from 017's schema script); clients of it over
    /// BasicHttpBinding, and SQL on that database for the rows no operation writes.
    /// </summary>
    public sealed class FEHost : IDisposable
    {
        static readonly Lazy<string> folder = new Lazy<string>(Prepare);
        static int sqlPort;
        readonly Process process;
        readonly string address;

        public FEHost()
        {
            int port = Stubs.FreePort();
            address = "http://127.0.0.1:" + port + "/FE";
            var psi = new ProcessStartInfo("mono", "QuanoTec.FE.WcfService.exe " + address)
            {
                WorkingDirectory = folder.Value,
                UseShellExecute = false,
            };
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(psi);
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 100 && !process.HasExited) { Thread.Sleep(100); }
            }
        }

        static string Prepare()
        {
            string output = AppDomain.CurrentDomain.BaseDirectory;
            string data = Path.Combine(output, "fe-data"), script = Path.Combine(output, "fe-database.sql");
            if (Directory.Exists(data)) Directory.Delete(data, true);
            File.WriteAllText(script, "CREATE DATABASE FE\nGO\nUSE FE\nGO\n" +
                File.ReadAllText(Path.Combine(Stubs.Root, "017_QuanoTecFECoreLibrary", "sql", "FEDatabase.sql")));
            sqlPort = Stubs.Start("SqlServer", data, "sa", "StandIn-Pwd1", script);

            string dir = Path.Combine(output, "fe-host");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            // cp keeps the FEDocumentProcessing launcher executable.
            Process.Start("cp", "-r \"" + Path.Combine(Stubs.Root, "019_QuanoTecFEWcfService", "bin", "Debug") + "\" \"" + dir + "\"").WaitForExit();
            foreach (var config in Directory.GetFiles(dir, "*.exe.config"))
                File.WriteAllText(config, File.ReadAllText(config).Replace("127.0.0.1,1433", "127.0.0.1," + sqlPort));
            return dir;
        }

        public IFEInvoicePAService Client() =>
            new ChannelFactory<IFEInvoicePAService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address).CreateChannel();

        /// <summary>Runs SQL on the FE database with the values as @p0, @p1, ...; returns the first value read.</summary>
        public object Sql(string sql, params object[] values)
        {
            using (var c = new SqlConnection("Data Source=127.0.0.1," + sqlPort + ";Initial Catalog=FE;User ID=sa;Password=StandIn-Pwd1"))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
        }
    }
}
