using System;

namespace ComClient
{
    /// <summary>The archive facade (005): ComClient Archive [address]; an empty address picks TalmeTec.</summary>
    public static class ArchiveExample
    {
        public static void Run(string[] args)
        {
            dynamic archive = Microsoft.VisualBasic.Interaction.CreateObject("BradaNix.DataTransfer");
            archive.InizializzaUrl(args.Length > 0 ? args[0] : "");
            string operations = "", message = "";
            bool ok = archive.AvailableOperation("<doc/>", ref operations, ref message, "user", "password", "01234567890");
            Console.WriteLine("AvailableOperation: " + ok + " " + operations + " " + message);
        }
    }
}
