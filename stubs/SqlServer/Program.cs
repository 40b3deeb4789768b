/*
 * SQL Server stand-in: a TDS server on 127.0.0.1 that runs the T-SQL sent through
 * System.Data.SqlClient on SQLite files (Mono.Data.Sqlite), one file per database. It replaces
 * SQL Server, which cannot be had here.
 *   mono SqlServer.exe <port> <dataFolder> [user] [password] [script.sql ...]
 * User and password default to the appSettings "User"/"Password" of SqlServer.exe.config. The
 * scripts (batches separated by GO lines) run at start, before connections are accepted.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    static class Program
    {
        public static string User, Password;

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe <port> <dataFolder> [user] [password] [script.sql ...]");
                return 2;
            }
            int port = int.Parse(args[0]);
            Engine.Folder = Path.GetFullPath(args[1]);
            Directory.CreateDirectory(Engine.Folder);
            var rest = args.Skip(2).ToList();
            bool credentials = rest.Count >= 2 && !rest[0].EndsWith(".sql", StringComparison.OrdinalIgnoreCase);
            User = credentials ? rest[0] : ConfigurationManager.AppSettings["User"];
            Password = credentials ? rest[1] : ConfigurationManager.AppSettings["Password"];
            Functions.Register();
            if (Engine.FileOf("master") == null) Engine.CreateDatabase("master");

            foreach (var script in rest.Skip(credentials ? 2 : 0))
                if (!RunScript(script)) return 1;

            // Started by another program (the tests), the stand-in ends when that program ends.
            int parent = ParentId();
            if (parent > 1)
                new Thread(() => { while (ParentId() == parent) Thread.Sleep(1000); Environment.Exit(0); }) { IsBackground = true }.Start();

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in on 127.0.0.1:" + port + ", data in " + Engine.Folder);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => { using (client) new Session(client).Run(); }) { IsBackground = true }.Start();
            }
        }

        /// <summary>The parent process id from /proc (Linux), or 0 where there is none.</summary>
        static int ParentId()
        {
            try { return int.Parse(File.ReadAllText("/proc/self/stat").Split(')')[1].Trim().Split(' ')[1]); }
            catch (IOException) { return 0; }
        }

        /// <summary>Runs a T-SQL script batch by batch (GO lines separate them) on master.</summary>
        static bool RunScript(string path)
        {
            using (var engine = new Engine())
            {
                engine.Use("master");
                foreach (var batch in Regex.Split(File.ReadAllText(path), @"^\s*GO\s*(?:--.*)?$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    var w = new TdsWriter();
                    if (!engine.Execute(batch, null, w, false))
                    {
                        Console.Error.WriteLine(path + ": " + Errors(w.ToArray()) + "\n  in batch: " + batch.Trim());
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>The message texts of the ERROR tokens in a reply.</summary>
        static string Errors(byte[] reply)
        {
            var r = new TdsReader(reply);
            string all = "";
            for (int i = 0; i + 9 < reply.Length; i++)
                if (reply[i] == 0xAA)
                {
                    r.Pos = i + 3;
                    int number = r.I32(); r.B(); r.B();
                    all += "error " + number + ": " + r.Unicode(r.U16()) + " ";
                    break;
                }
            return all;
        }
    }
}
