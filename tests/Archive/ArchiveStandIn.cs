using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Tests.Archive
{
    /// <summary>
    /// The archive stand-in with a data folder whose user and licence tables the tests write, and
    /// the facade 005 pointed at it (it loads EdmsDocumentArchive.dll from the current directory).
    /// </summary>
    static class ArchiveStandIn
    {
        /// <summary>
        /// Vat is the licence that lists both user and eOperator together with CRM and IMAGE; most
        /// tests pass it as the last argument.
        /// </summary>
        public const string Vat = "01234567890", User = "user", Pwd = "secret";

        static readonly Lazy<string> address = new Lazy<string>(() =>
        {
            var data = Path.Combine(Path.GetTempPath(), "archive-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            // Each line pairs a name with a password after the semicolon; eOperator has an empty
            // one, matching the "" the tests pass for it.
            File.WriteAllLines(Path.Combine(data, "users.txt"), new[] { User + ";" + Pwd, "eOperator;" });
            // The second licence names only eOperator, with no CRM or IMAGE, which is why the
            // image-module test expects false for eOperator on it.
            File.WriteAllLines(Path.Combine(data, "licences.txt"), new[] { Vat + ";" + User + ",eOperator;CRM;IMAGE", "11111111111;eOperator" });
            return "http://127.0.0.1:" + Stubs.Start("Archive", data) + "/DocumentArchive";
        });

        public static string Address => address.Value;

        public static BradaNix.DataTransfer Facade(string url = null)
        {
            // Changing the current directory is process-wide, which is why the tests using this
            // run in the CurrentDirectory collection.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var facade = new BradaNix.DataTransfer();
            facade.InizializzaUrl(url ?? Address);
            return facade;
        }

        public static string Doc(string key, string number = "1") =>
            "<?xml version=\"1.0\"?><Fattura><KEYUNIQUE>" + key + "</KEYUNIQUE><NUMERO>" + number + "</NUMERO></Fattura>";

        public static string Command(string action, string key, string newKey = "") =>
            "<Command><Action>" + action + "</Action><KEYUNIQUE>" + key + "</KEYUNIQUE><NEWKEYUNIQUE>" + newKey + "</NEWKEYUNIQUE></Command>";

        /// <summary>Closes the message boxes the backend shows on its error paths (under Xvfb).</summary>
        public static readonly Lazy<Thread> MessageBoxCloser = new Lazy<Thread>(() =>
        {
            // Every 200 ms, the thread posts Close to each open form through BeginInvoke, so the
            // close runs on the form's own thread. The exception is swallowed because OpenForms
            // can change while it is being enumerated. IsBackground keeps the endless loop from
            // holding the process open.
            var closer = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(200);
                    try
                    {
                        foreach (Form form in Application.OpenForms)
                            form.BeginInvoke(new Action(form.Close));
                    }
                    catch (InvalidOperationException) { }
                }
            }) { IsBackground = true };
            closer.Start();
            return closer;
        });
    }
}
