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
    /// The 019 self-host started from its output folder on a free port (a class fixture: ended
    /// after the class's tests), and clients of it over BasicHttpBinding.
    /// </summary>
    public sealed class FEHost : IDisposable
    {
        readonly Process process;
        readonly string address;

        public FEHost()
        {
            int port = Stubs.FreePort();
            address = "http://127.0.0.1:" + port + "/FE";
            var psi = new ProcessStartInfo("mono", "QuanoTec.FE.WcfService.exe " + address)
            {
                WorkingDirectory = Path.Combine(Stubs.Root, "019_QuanoTecFEWcfService", "bin", "Debug"),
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

        public IFEInvoicePAService Client() =>
            new ChannelFactory<IFEInvoicePAService>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, address).CreateChannel();

        public void Dispose()
        {
            try { process.Kill(); } catch (InvalidOperationException) { }
        }
    }
}
