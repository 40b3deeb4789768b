/*
 * Stand-in for the SMTP server the suite's mail senders talk to (006 DralaVia.Mail on both of its
 * routes, 017 PEC sending). Listens on 127.0.0.1 and stores every message it accepts as one .eml
 * file in the mail folder, headed by X-Envelope-From, X-Envelope-To and, after a sign-in,
 * X-Authenticated-User lines.
 *   Smtp.exe <port> <mailFolder> [user] [password]
 * With a user, it offers AUTH LOGIN and PLAIN, checks them against that user and password, and
 * refuses MAIL until a sign-in succeeded. STARTTLS is refused (454), so clients go on in plain text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Smtp
{
    static class Program
    {
        static string folder, user, password;

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Smtp.exe <port> <mailFolder> [user] [password]");
                return 1;
            }
            folder = Directory.CreateDirectory(args[1]).FullName;
            user = args.Length > 2 ? args[2] : null;
            password = args.Length > 3 ? args[3] : "";
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SMTP on 127.0.0.1:" + args[0] + ", mail to " + folder);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            using (client)
            using (var stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8);
                var writer = new StreamWriter(stream, new UTF8Encoding(false)) { NewLine = "\r\n", AutoFlush = true };
                string from = null, signedIn = null;
                var to = new List<string>();
                writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        var verb = line.Split(' ')[0].ToUpperInvariant();
                        var arg = line.Length > verb.Length ? line.Substring(verb.Length + 1).Trim() : "";
                        switch (verb)
                        {
                            // EHLO only lists capabilities and keeps any sender and recipients
                            // already given, whereas a standard SMTP server treats an EHLO within
                            // a session like RSET and clears them.
                            case "EHLO":
                                writer.Write(user != null
                                    ? "250-127.0.0.1\r\n250-AUTH LOGIN PLAIN\r\n250 8BITMIME\r\n"
                                    : "250-127.0.0.1\r\n250 8BITMIME\r\n");
                                break;
                            case "HELO":
                                writer.WriteLine("250 127.0.0.1");
                                break;
                            case "STARTTLS":
                                writer.WriteLine("454 4.7.0 TLS not available");
                                break;
                            case "AUTH":
                                // Each AUTH replaces the sign-in, so a second AUTH that fails
                                // signs the client out again, whereas a standard SMTP server
                                // answers 503 to AUTH after a successful sign-in.
                                signedIn = Authenticate(arg, reader, writer);
                                break;
                            case "MAIL":
                                if (user != null && signedIn == null)
                                    writer.WriteLine("530 5.7.0 Authentication required");
                                else if (!arg.StartsWith("FROM:", StringComparison.OrdinalIgnoreCase))
                                    writer.WriteLine("501 5.5.4 Syntax: MAIL FROM:<address>");
                                else
                                {
                                    from = Address(arg.Substring(5));
                                    to.Clear();
                                    writer.WriteLine("250 2.1.0 OK");
                                }
                                break;
                            case "RCPT":
                                if (from == null)
                                    writer.WriteLine("503 5.5.1 MAIL first");
                                else if (!arg.StartsWith("TO:", StringComparison.OrdinalIgnoreCase) || Address(arg.Substring(3)) == "")
                                    writer.WriteLine("501 5.5.4 Syntax: RCPT TO:<address>");
                                else
                                {
                                    to.Add(Address(arg.Substring(3)));
                                    writer.WriteLine("250 2.1.5 OK");
                                }
                                break;
                            case "DATA":
                                if (to.Count == 0)
                                {
                                    writer.WriteLine("503 5.5.1 RCPT first");
                                    break;
                                }
                                writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                var text = new StringBuilder();
                                text.Append("X-Envelope-From: ").Append(from).Append("\r\n");
                                text.Append("X-Envelope-To: ").Append(string.Join(", ", to)).Append("\r\n");
                                if (signedIn != null)
                                    text.Append("X-Authenticated-User: ").Append(signedIn).Append("\r\n");
                                while ((line = reader.ReadLine()) != null && line != ".")
                                    text.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                                var name = DateTime.UtcNow.ToString("yyyyMMddHHmmssfff") + "-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".eml";
                                File.WriteAllText(Path.Combine(folder, name), text.ToString(), new UTF8Encoding(false));
                                from = null;
                                to.Clear();
                                writer.WriteLine("250 2.0.0 Stored as " + name);
                                break;
                            case "RSET":
                                from = null;
                                to.Clear();
                                writer.WriteLine("250 2.0.0 OK");
                                break;
                            case "NOOP":
                                writer.WriteLine("250 2.0.0 OK");
                                break;
                            case "QUIT":
                                writer.WriteLine("221 2.0.0 Bye");
                                return;
                            default:
                                // VRFY and HELP fall here as well, although a standard SMTP
                                // server's minimum command set includes VRFY.
                                writer.WriteLine("502 5.5.2 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>AUTH LOGIN or PLAIN, with or without an initial response; returns the user signed in, or null.</summary>
        static string Authenticate(string arg, StreamReader reader, StreamWriter writer)
        {
            var parts = arg.Split(' ');
            var mechanism = parts[0].ToUpperInvariant();
            string name, secret;
            if (user == null)
            {
                writer.WriteLine("503 5.5.1 AUTH not offered");
                return null;
            }
            try
            {
                if (mechanism == "LOGIN")
                {
                    if (parts.Length > 1)
                        name = Decode(parts[1]);
                    else
                    {
                        writer.WriteLine("334 VXNlcm5hbWU6");
                        name = Decode(reader.ReadLine());
                    }
                    writer.WriteLine("334 UGFzc3dvcmQ6");
                    secret = Decode(reader.ReadLine());
                }
                else if (mechanism == "PLAIN")
                {
                    string response = parts.Length > 1 ? parts[1] : null;
                    if (response == null)
                    {
                        writer.WriteLine("334 ");
                        response = reader.ReadLine();
                    }
                    var fields = Decode(response).Split('\0');
                    name = fields.Length == 3 ? fields[1] : "";
                    secret = fields.Length == 3 ? fields[2] : "";
                }
                else
                {
                    writer.WriteLine("504 5.5.4 Unrecognized authentication type");
                    return null;
                }
            }
            catch (FormatException)
            {
                writer.WriteLine("501 5.5.2 Cannot decode response");
                return null;
            }
            if (name == user && secret == password)
            {
                writer.WriteLine("235 2.7.0 Authentication successful");
                return name;
            }
            writer.WriteLine("535 5.7.8 Authentication credentials invalid");
            return null;
        }

        static string Decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String((base64 ?? "").Trim()));
        }

        /// <summary>The address of a MAIL FROM or RCPT TO argument: between &lt; and &gt;, parameters after it dropped.</summary>
        static string Address(string value)
        {
            value = value.Trim();
            var start = value.IndexOf('<');
            var end = value.IndexOf('>', start + 1);
            return start >= 0 && end > start ? value.Substring(start + 1, end - start - 1).Trim() : value.Split(' ')[0];
        }
    }
}
