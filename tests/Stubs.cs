using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Starts a stand-in from stubs/ as its own Mono process on a free port of 127.0.0.1, once per
    /// test run and set of arguments; a watching shell ends it when the test process is gone.
    /// </summary>
    public static class Stubs
    {
        static readonly Dictionary<string, int> ports = new Dictionary<string, int>();

        /// <summary>The project's root: the folder above the test output that holds Enterprise.sln.</summary>
        public static string Root
        {
            get
            {
                var dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "Enterprise.sln")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        /// <summary>
        /// The tests' binding to a service hosted on Mono: one connection a call, as Mono's listener may
        /// close a kept-alive connection just as the next call starts on it.
        /// </summary>
        public static Binding ServiceBinding()
        {
            var binding = new CustomBinding(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue });
            binding.Elements.Find<HttpTransportBindingElement>().KeepAliveEnabled = false;
            return binding;
        }

        /// <summary>Runs stubs/name/bin/Debug/name.exe with the port first, then args; returns the port.</summary>
        public static int Start(string name, params string[] args)
        {
            var key = name + " " + string.Join(" ", args);
            lock (ports)
            {
                if (ports.TryGetValue(key, out var known))
                    return known;
                var port = FreePort();
                var exe = Path.Combine(Root, "stubs", name, "bin", "Debug", name + ".exe");
                // The shell ends the stand-in once this test process is gone, however it ends.
                var command = "mono \"" + exe + "\" " + port + " " + string.Join(" ", args);
                var watch = command + " & c=$!; while kill -0 " + Process.GetCurrentProcess().Id + " 2>/dev/null && kill -0 $c 2>/dev/null; do sleep 1; done; kill $c 2>/dev/null";
                var p = Process.Start(new ProcessStartInfo("bash", "-c '" + watch + "'")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                });
                p.OutputDataReceived += (s, e) => { };
                p.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine(name + ": " + e.Data); };
                p.BeginOutputReadLine();
                p.BeginErrorReadLine();
                for (var i = 0; ; i++)
                {
                    try { using (new TcpClient("127.0.0.1", port)) break; }
                    catch (SocketException) when (i < 100 && !p.HasExited) { Thread.Sleep(100); }
                }
                ports[key] = port;
                return port;
            }
        }
    }
}
