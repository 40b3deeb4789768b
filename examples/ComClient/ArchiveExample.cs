/*
 * Exercises an archive component through COM late binding. It creates the object by ProgID and
 * points it at the address from the first argument. With full credentials it stores a document
 * keyed by the current time, attaches a temporary file, reads it back and finally erases it. Each
 * call reports through ref parameters, so message is reused and holds the text of the last call
 * that set it.
 */
using System;
using System.IO;
using System.Text;

namespace ComClient
{
    /// <summary>
    /// The archive facade (005): ComClient Archive [address user password vatNumber]. An empty
    /// address picks TalmeTec; an archive address (e.g. the stand-in's) loads EdmsDocumentArchive
    /// and stores a document and an attachment, lists and downloads the attachment, queries and
    /// deletes. Run it from the output folder: the facade loads the backend from there.
    /// </summary>
    public static class ArchiveExample
    {
        public static void Run(string[] args)
        {
            dynamic archive = Microsoft.VisualBasic.Interaction.CreateObject("BradaNix.DataTransfer");
            archive.InizializzaUrl(args.Length > 0 ? args[0] : "");
            string operations = "", message = "";
            // With fewer than four arguments only AvailableOperation is called, with fixed example
            // credentials, and the run stops there; nothing is stored.
            if (args.Length < 4)
            {
                bool ok = archive.AvailableOperation("<doc/>", ref operations, ref message, "user", "password", "01234567890");
                Console.WriteLine("AvailableOperation: " + ok + " " + operations + " " + message);
                return;
            }
            string user = args[1], password = args[2], vat = args[3];
            // The key has one-second resolution, so two runs within the same second produce the
            // same key.
            var key = "EX-" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var document = "<Fattura><KEYUNIQUE>" + key + "</KEYUNIQUE><NUMERO>42</NUMERO></Fattura>";
            var file = Path.GetTempFileName();
            File.WriteAllText(file, "fattura " + key, Encoding.UTF8);

            bool stored = archive.UpLoadDocumento(key, document, ref message, user, password, vat);
            Console.WriteLine("UpLoadDocumento " + key + ": " + stored + " " + message);
            // Every later call addresses the document under key, so a failed upload ends the run.
            if (!stored)
                return;
            Console.WriteLine("UpLoadAllegato: " + archive.UpLoadAllegato(key, file, "fattura.txt", null, true, true, ref message, user, password, vat) + " " + message);
            string guids = "", names = "", details = "", xml = "", found = "", written = "";
            Console.WriteLine("GetDocumentAttachList: " + archive.GetDocumentAttachList(key, user, password, vat, ref guids, ref names, ref details, ref message) + " " + names + " " + details + " " + message);
            var target = Path.Combine(Path.GetTempPath(), key);
            // guids is split on '|' and its first entry is downloaded. written receives the path
            // the file was saved to, which is then read back. If no attachment was listed, guids
            // is empty and the first entry is an empty string.
            Console.WriteLine("DownLoadDaGuid: " + archive.DownLoadDaGuid(guids.Split('|')[0], target, ref message, ref written, user, password, vat) + " " + written + ": " + File.ReadAllText(written));
            Console.WriteLine("GetInfoDocument: " + archive.GetInfoDocument(key, user, password, vat, ref xml, ref message) + " " + xml);
            Console.WriteLine("GetFilterInstance NUMERO 40..50: " + archive.GetFilterInstance("Fattura", "NUMERO", "40", "50", user, password, vat, ref found, ref message) + " " + found);
            Console.WriteLine("AvailableOperation: " + archive.AvailableOperation(document, ref operations, ref message, user, password, vat) + " " + operations);
            // The erase command names the same key inside its XML. EsisteDocumento afterwards
            // shows whether the deletion took effect.
            var erase = "<Command><Action>ERASE</Action><KEYUNIQUE>" + key + "</KEYUNIQUE></Command>";
            Console.WriteLine("DeleteDocumentDaXml: " + archive.DeleteDocumentDaXml(document, erase, ref message, user, password, vat) + " " + message);
            Console.WriteLine("EsisteDocumento: " + archive.EsisteDocumento(key, ref message, user, password, vat));
        }
    }
}
