using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using QuanoTec.FE.WcfService;

namespace Tests.FE
{
    /// <summary>
    /// Starts the 019 self-host from its output folder (once per run, on a free port) and makes
    /// clients of it over BasicHttpBinding.
    /// </summary>
    public static class FEHost
    {
        static string address;

        public static string Folder => Path.Combine(Stubs.Root, "019_QuanoTecFEWcfService", "bin", "Debug");

        public static IFEInvoicePAService Client()
        {
            lock (typeof(FEHost))
            {
                if (address == null)
                {
                    int port = Stubs.FreePort();
                    var psi = new ProcessStartInfo("mono", "QuanoTec.FE.WcfService.exe http://127.0.0.1:" + port + "/FE")
                    {
                        WorkingDirectory = Folder,
                        UseShellExecute = false,
                    };
                    psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                    var process = Process.Start(psi);
                    AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { process.Kill(); } catch { } };
                    for (int i = 0; ; i++)
                    {
                        try { using (new TcpClient("127.0.0.1", port)) break; }
                        catch (SocketException) when (i < 100 && !process.HasExited) { Thread.Sleep(100); }
                    }
                    address = "http://127.0.0.1:" + port + "/FE";
                }
            }
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue };
            return new ChannelFactory<IFEInvoicePAService>(binding, address).CreateChannel();
        }
    }
}
