/*
 * Builds an FE installation for the test class. A SQL script creates the FE database, and
 * Stubs.Start runs it on a SQL Server process. The service's build folder is copied to a temporary
 * folder, with its .config files rewritten to that server's port. The service then starts under
 * mono on a free port. The constructor returns only once the port accepts TCP connections. After
 * that, Client opens channels and Sql queries the database, and Dispose stops the service process.
 */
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
    /// An FE installation (a class fixture, ended after the class's tests): the FE database on the
    /// SQL Server stand-in, and a copy of the service folder (019 host and FEDocumentProcessing)
    /// whose settings point at it, with the host started on a free port.
    /// </summary>
    public sealed class FEHost : IDisposable
    {
        /// <summary>
        /// A new Guid per fixture, so separate installations never share files.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "fe-tests-" + Guid.NewGuid().ToString("N"));
        readonly Process process;
        readonly string address;
        /// <summary>
        /// The SQL Server port returned by Stubs.Start. It goes into both the rewritten configs and
        /// Sql's connection string.
        /// </summary>
        readonly int sql;

        public FEHost()
        {
            var script = Path.Combine(dir, "fe.sql");
            Directory.CreateDirectory(dir);
            // The prefix creates and selects the FE database before the schema script runs, each
            // step ending with a GO batch separator.
            File.WriteAllText(script, "CREATE DATABASE FE\nGO\nUSE FE\nGO\n" + File.ReadAllText(Path.Combine(Stubs.Root, "017_QuanoTecFECoreLibrary", "sql", "FEDatabase.sql")));
            sql = Stubs.Start("SqlServer", Path.Combine(dir, "sql"), "sa", "StandIn-Pwd1", script);
            var bin = Path.Combine(Stubs.Root, "019_QuanoTecFEWcfService", "bin", "Debug");
            var host = Path.Combine(dir, "host");
            foreach (var file in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
            {
                // Keeps the path below bin: bin/x/y.dll becomes host/x/y.dll, since the +1 also
                // drops the separator.
                var target = Path.Combine(host, file.Substring(bin.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
                if (target.EndsWith(".config"))
                    File.WriteAllText(target, File.ReadAllText(target).Replace("127.0.0.1,1433", "127.0.0.1," + sql));
            }
            // Waits for chmod to finish, so that FEDocumentProcessing is executable before the
            // host can launch it.
            Process.Start("chmod", "+x \"" + Path.Combine(host, "FEDocumentProcessing") + "\"").WaitForExit();

            int port = Stubs.FreePort();
            address = "http://127.0.0.1:" + port + "/FE";
            var psi = new ProcessStartInfo("mono", "QuanoTec.FE.WcfService.exe " + address) { WorkingDirectory = host, UseShellExecute = false };
            // MONO_IOMAP=all makes Mono match file paths regardless of case and separator.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            process = Process.Start(psi);
            // Tries to connect every 100 ms. Once 100 retries are used up, or the host has exited,
            // the filter stops matching and the SocketException leaves the constructor.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 100 && !process.HasExited) { Thread.Sleep(100); }
            }
        }

        /// <summary>
        /// Each call builds a new ChannelFactory and channel for the service address.
        /// </summary>
        public IFEInvoicePAService Client() =>
            new ChannelFactory<IFEInvoicePAService>(Stubs.ServiceBinding(), address).CreateChannel();

        /// <summary>Runs one statement on the FE database with the values as @p0, @p1, ...; returns the first value.</summary>
        public object Sql(string text, params object[] values)
        {
            // The connection uses the sa login and password passed to Stubs.Start.
            using (var c = new SqlConnection("Data Source=127.0.0.1," + sql + ";Initial Catalog=FE;User ID=sa;Password=StandIn-Pwd1"))
            using (var cmd = new SqlCommand(text, c))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                c.Open();
                // ExecuteScalar gives the first column of the first row: null when there are no
                // rows, DBNull.Value for a NULL column.
                return cmd.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when the process has already exited. That case
            // is ignored so that Dispose always completes.
            try { process.Kill(); } catch (InvalidOperationException) { }
        }
    }
}
