using System;
using System.IO;
using System.Net;
using System.Text;
using Xunit;
using static Tests.Archive.ArchiveStandIn;

namespace Tests.Archive
{
    /// <summary>Each archive job through the facade 005 and the 007 backend on the archive stand-in.</summary>
    [Collection("CurrentDirectory")]
    public class ArchiveTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so msg starts null; the Assert.Null after the
        /// first upload relies on a successful call leaving it null.
        /// </summary>
        string msg;

        [Fact]
        public void DocumentIsUploadedFoundReadAndUpdated()
        {
            var a = Facade();
            Assert.True(a.UpLoadDocumento("d1", Doc("d1", "1"), ref msg, User, Pwd, Vat), msg);
            Assert.Null(msg);
            Assert.True(a.EsisteDocumento("d1", ref msg, User, Pwd, Vat));
            // Uploading an existing key again succeeds and replaces the document, as the NUMERO 2
            // check on the fetched XML shows.
            Assert.True(a.UpLoadDocumento("d1", Doc("d1", "2"), ref msg, User, Pwd, Vat), msg);
            string xml = null;
            Assert.True(a.GetInfoDocument("d1", User, Pwd, Vat, ref xml, ref msg), msg);
            Assert.Contains("<NUMERO>2</NUMERO>", xml);
            Assert.False(a.EsisteDocumento("none", ref msg, User, Pwd, Vat));
        }

        [Fact]
        public void AttachmentsFromFileAndXmlAreListedDownloadedAndDeleted()
        {
            var a = Facade();
            // The VAT is null throughout this test; with the right user and password, the calls
            // still succeed.
            a.UpLoadDocumento("d2", Doc("d2"), ref msg, User, Pwd, null);
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
            Assert.True(a.UpLoadAllegato("d2", file, "scan.pdf", null, true, false, ref msg, User, Pwd, null), msg);
            Assert.True(a.UpLoadAllegatoXml("d2", "<nota>è</nota>", "nota.xml", null, false, false, ref msg, User, Pwd, null), msg);
            // A second attachment with the same name on the same document is refused.
            Assert.False(a.UpLoadAllegatoXml("d2", "<x/>", "nota.xml", null, false, false, ref msg, User, Pwd, null));
            Assert.Contains("ATTACHMENT_ALREADY_EXISTS", msg);
            string guids = null, names = null, details = null, written = null;
            Assert.True(a.GetDocumentAttachList("d2", User, Pwd, null, ref guids, ref names, ref details, ref msg), msg);
            // Names come back joined by |, in upload order, and the guids and details lists line
            // up with them by position.
            Assert.Equal("scan.pdf|nota.xml", names);
            // The first entry's details end in ###3, matching the three bytes written to scan.pdf.
            Assert.EndsWith("###3", details.Split('|')[0]);
            var ids = guids.Split('|');
            var target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The target is given without an extension; written returns it with .xml taken from
            // the attachment name, and the è reads back intact.
            Assert.True(a.DownLoadDaGuid(ids[1], target, ref msg, ref written, User, Pwd, null), msg);
            Assert.Equal(target + ".xml", written);
            Assert.Equal("<nota>è</nota>", File.ReadAllText(written));
            Assert.True(a.DeleteAllegatoDaGuid(ids[0], User, Pwd, null, ref msg), msg);
            // Deleting the same guid a second time fails, because the attachment is already gone.
            Assert.False(a.DeleteAllegatoDaGuid(ids[0], User, Pwd, null, ref msg));
            a.GetDocumentAttachList("d2", User, Pwd, null, ref guids, ref names, ref details, ref msg);
            Assert.Equal("nota.xml", names);
        }

        [Fact]
        public void OperationsAllowChangingTheKeyAndDeletingTheDocument()
        {
            var a = Facade();
            // CRM is an application the licence lists; the login test shows that OTHER, which it
            // does not list, is refused.
            a.InizializzaUtente("CRM");
            Assert.True(a.UpLoadDocumento("d3", Doc("d3"), ref msg, User, Pwd, Vat), msg);
            string ops = null;
            Assert.True(a.AvailableOperation(Doc("d3"), ref ops, ref msg, User, Pwd, Vat), msg);
            Assert.Equal("READ|MODIFY|ERASE", ops);
            a.UpLoadDocumento("d3c", Doc("d3c"), ref msg, User, Pwd, Vat);
            // Renaming to a key that already exists (d3c) fails, while a free key (d3b) succeeds
            // and the old key stops existing.
            Assert.False(a.ChangeKeyUniqueDocument(Doc("d3"), Command("CHANGEKEYUNIQUE", "d3", "d3c"), ref msg, User, Pwd, Vat));
            Assert.StartsWith("ERROR CODE: KEYUNIQUE_NOT_VALID", msg);
            Assert.True(a.ChangeKeyUniqueDocument(Doc("d3"), Command("CHANGEKEYUNIQUE", "d3", "d3b"), ref msg, User, Pwd, Vat), msg);
            Assert.False(a.EsisteDocumento("d3", ref msg, User, Pwd, Vat));
            Assert.True(a.DeleteDocumentDaXml(Doc("d3b"), Command("ERASE", "d3b"), ref msg, User, Pwd, Vat), msg);
            Assert.False(a.EsisteDocumento("d3b", ref msg, User, Pwd, Vat));
            // Once erased, the document has no operations and the call reports DOCUMENT_NOT_FOUND.
            Assert.False(a.AvailableOperation(Doc("d3b"), ref ops, ref msg, User, Pwd, Vat));
            Assert.Contains("DOCUMENT_NOT_FOUND", msg);
        }

        [Fact]
        public void ArchiveUrlOpensTheDocument()
        {
            var a = Facade();
            a.UpLoadDocumento("d4", Doc("d4"), ref msg, User, Pwd, Vat);
            string url = null;
            Assert.True(a.GetURLDocumentale(ref url, ref msg, "d4", User, Pwd, Vat), msg);
            // The returned URL is fetched over plain HTTP and serves the document's XML; for a
            // missing key, url is set to "".
            Assert.Contains("<KEYUNIQUE>d4</KEYUNIQUE>", new WebClient().DownloadString(url));
            Assert.False(a.GetURLDocumentale(ref url, ref msg, "none", User, Pwd, Vat));
            Assert.Equal("", url);
        }

        [Fact]
        public void CompanyIsCreatedOnce()
        {
            var a = Facade();
            Assert.True(a.CreaAziendaDocumentale(ref msg, User, Pwd, Vat, "AZ1", "Azienda uno"), msg);
            // A second creation with the same company code fails, with the Italian "already
            // exists" text in msg.
            Assert.False(a.CreaAziendaDocumentale(ref msg, User, Pwd, Vat, "AZ1", "Azienda uno"));
            Assert.Contains("esiste già", msg);
        }

        [Fact]
        public void FilterSearchReturnsTheDocumentsOfTheTypeWithinTheRanges()
        {
            var a = Facade();
            foreach (var n in new[] { "5", "50" })
                a.UpLoadDocumento("o" + n, "<Ordine><KEYUNIQUE>o" + n + "</KEYUNIQUE><TOTALE>" + n + "</TOTALE></Ordine>", ref msg, User, Pwd, Vat);
            string found = null;
            // With the range 1 to 10, TOTALE 5 matches and 50 does not.
            Assert.True(a.GetFilterInstance("Ordine", "TOTALE", "1", "10", User, Pwd, Vat, ref found, ref msg), msg);
            Assert.Equal("UniqueKey===o5", found);
            // Fields, minimums and maximums are joined by <DIVISORE_CAMPO> and pair up by
            // position. With 1 to 100, o50 is found, so TOTALE is compared as a number: as text,
            // "50" would sort after "100". Both keys also fall between "o" and "o9".
            Assert.True(a.GetFilterInstance("Ordine", "TOTALE<DIVISORE_CAMPO>KEYUNIQUE", "1<DIVISORE_CAMPO>o", "100<DIVISORE_CAMPO>o9",
                User, Pwd, Vat, ref found, ref msg), msg);
            // Each hit is written as UniqueKey===key, and hits are joined by ###.
            Assert.Equal("UniqueKey===o5###UniqueKey===o50", found);
            Assert.False(a.GetFilterInstance("Nessuno", "TOTALE", "1", "10", User, Pwd, Vat, ref found, ref msg));
        }

        [Fact]
        public void TransactionAttachmentsSuspendTheDocumentUntilTheTransactionIsDeleted()
        {
            var a = Facade();
            a.UpLoadDocumento("d6", Doc("d6"), ref msg, User, Pwd, Vat);
            Assert.False(a.DocumentoConErroriSospesi("d6", User, Pwd, Vat, ref msg));
            // Adding an attachment under the transaction guid T6 suspends the document.
            Assert.True(a.UpLoadAllegatoXml("d6", "<a/>", "a.xml", "T6", false, false, ref msg, User, Pwd, Vat), msg);
            Assert.True(a.DocumentoSospeso("d6", User, Pwd, Vat, ref msg));
            string errors = null, suspended = null;
            Assert.True(a.GetInfoLogAndSuspended("d6", ref msg, User, Pwd, Vat, ref errors, ref suspended), msg);
            // A suspended entry is the key and the attachment name joined by <DIVISORE_CAMPO>.
            Assert.Equal("d6<DIVISORE_CAMPO>a.xml", suspended);
            Assert.True(a.DocumentoConErroriSospesi("d6", User, Pwd, Vat, ref msg));
            var xml = "<X><TRANSACTION_GUID>T6</TRANSACTION_GUID></X>";
            // Deleting the transaction named in the XML's TRANSACTION_GUID lifts the suspension. A
            // second delete reports TRANSACTION_NOT_FOUND, while XML with no guid at all returns
            // true.
            Assert.True(a.DeleteTransactionGuidDelFileXml(xml, User, Pwd, Vat, ref msg), msg);
            Assert.False(a.DocumentoSospeso("d6", User, Pwd, Vat, ref msg));
            Assert.False(a.DeleteTransactionGuidDelFileXml(xml, User, Pwd, Vat, ref msg));
            Assert.Contains("TRANSACTION_NOT_FOUND", msg);
            Assert.True(a.DeleteTransactionGuidDelFileXml("<X/>", User, Pwd, Vat, ref msg));
        }

        [Fact]
        public void SuspendedDocumentHasNoAvailableOperations()
        {
            var a = Facade();
            a.UpLoadDocumento("d8", Doc("d8"), ref msg, User, Pwd, Vat);
            Assert.True(a.UpLoadAllegatoXml("d8", "<a/>", "a.xml", "T8", false, false, ref msg, User, Pwd, Vat), msg);
            string ops = null;
            // While a transaction holds the document, AvailableOperation fails with an ERROR CODE
            // message.
            Assert.False(a.AvailableOperation(Doc("d8"), ref ops, ref msg, User, Pwd, Vat));
            Assert.StartsWith("ERROR CODE:", msg);
        }

        [Fact]
        public void AttachmentForAMissingDocumentIsLogged()
        {
            var a = Facade();
            // An attachment for a key that was never uploaded fails, and the failure is logged as
            // an error entry for that key.
            Assert.False(a.UpLoadAllegatoXml("d7", "<a/>", "a.xml", null, false, false, ref msg, User, Pwd, Vat));
            Assert.Contains("DOCUMENT_NOT_FOUND", msg);
            string errors = null, suspended = null;
            Assert.True(a.GetInfoLogAndSuspended("d7", ref msg, User, Pwd, Vat, ref errors, ref suspended), msg);
            Assert.StartsWith("d7<DIVISORE_CAMPO>a.xml<DIVISORE_CAMPO>", errors);
            Assert.True(a.DocumentoConErroriSospesi("d7", User, Pwd, Vat, ref msg));
        }

        [Fact]
        public void ImageModuleFollowsTheLicenceAndAnErrorShowsAMessageBox()
        {
            Assert.True(Facade().ImageModuleIsAvailable(User, Pwd, Vat));
            Assert.False(Facade().ImageModuleIsAvailable("eOperator", "", "11111111111"));
            // The closer must run before the unreachable address below, whose error path shows a
            // message box that would otherwise block the test.
            Assert.NotNull(MessageBoxCloser.Value);
            Assert.False(Facade("http://127.0.0.1:" + Stubs.FreePort()).ImageModuleIsAvailable(User, Pwd, Vat));
        }

        [Fact]
        public void InvoiceIsUploadedSignedAndRetrieved()
        {
            var a = Facade();
            var invoice = Encoding.UTF8.GetBytes("<FatturaElettronica/>");
            // The invoice is uploaded as eOperator with an empty password.
            Assert.True(a.FattElet_UpLoad(Doc("f1"), invoice, "IT01_f1.xml", ref msg, "eOperator", "", Vat), msg);
            Assert.True(a.FattElet_IsInvoicePASigned("f1", ref msg, Vat));
            Assert.Equal("", msg);
            Assert.True(a.FattElet_DownLoadAttachFileName("f1", "IT01_f1.xml", "eOperator", "", Vat, ref msg, out var bytes));
            Assert.Equal(invoice, bytes);
            // An attachment name the document does not hold returns false and sets bytes to null.
            Assert.False(a.FattElet_DownLoadAttachFileName("f1", "other.xml", "eOperator", "", Vat, ref msg, out bytes));
            Assert.Null(bytes);
            // The signed .p7m copy is added and read back byte for byte.
            a.FattElet_AddInvoicePA("<GenericDocument><KEYUNIQUE>f1</KEYUNIQUE></GenericDocument>", invoice, "IT01_f1.xml.p7m", Vat);
            a.FattElet_RetrieveInvoicePA("f1", "IT01_f1.xml.p7m", out bytes, Vat);
            Assert.Equal(invoice, bytes);
            // Once the document holds an invoice, erasing it is refused with this exact text.
            Assert.False(a.DeleteDocumentDaXml(Doc("f1"), Command("ERASE", "f1"), ref msg, User, Pwd, Vat));
            Assert.Equal("Documento non cancellabile", msg);
            // Assert.Throws<Exception> passes only for exactly Exception, not a subclass, so an
            // unlicensed VAT must raise a plain Exception.
            Assert.Throws<Exception>(() => a.FattElet_AddInvoicePA(Doc("f2"), invoice, "f2.xml", "99999999999"));
            Assert.False(a.FattElet_IsInvoicePASigned("none", ref msg, Vat));
            Assert.Contains("DOCUMENT_NOT_FOUND", msg);
            Assert.True(Directory.Exists(a.FattElet_CreaDirTemp()));
        }

        [Fact]
        public void LoginsAreRefusedWithoutLicenceUserOrApplication()
        {
            var a = Facade();
            // An unknown VAT fails while the token is requested, and this exact text is returned.
            Assert.False(a.UpLoadDocumento("l1", Doc("l1"), ref msg, User, Pwd, "99999999999"));
            Assert.Equal("La richiesta del Token a dato errore: LICENCE_NOT_VALID", msg);
            Assert.False(a.UpLoadDocumento("l1", Doc("l1"), ref msg, User, "wrong", null));
            Assert.Contains("USER_NOT_VALID", msg);
            string xml = null;
            // GetInfoDocument reports the same refusal in another form, starting with
            // ERRORE:TOKEN_NOT_VALID.
            Assert.False(a.GetInfoDocument("d1", User, Pwd, "99999999999", ref xml, ref msg));
            Assert.StartsWith("ERRORE:TOKEN_NOT_VALID", msg);
            // The application set here stays on the facade for later calls.
            a.InizializzaUtente("OTHER");
            Assert.False(a.UpLoadDocumento("l1", Doc("l1"), ref msg, User, Pwd, Vat));
            Assert.Contains("APPLICATION_NOT_VALID", msg);
        }

        [Fact]
        public void WrongAddressComesBackInOutMessage()
        {
            // FreePort gives a port with nothing listening, so the connection is refused and msg
            // carries ConnectFailure.
            var closed = Facade("http://127.0.0.1:" + Stubs.FreePort());
            Assert.False(closed.EsisteDocumento("k", ref msg, User, Pwd, Vat));
            Assert.Contains("ConnectFailure", msg);
            Assert.False(closed.FattElet_IsInvoicePASigned("k", ref msg, Vat));
            // On this connection failure, DocumentoConErroriSospesi answers true, unlike the other
            // calls, which answer false.
            Assert.True(closed.DocumentoConErroriSospesi("k", User, Pwd, Vat, ref msg));
            // The .invalid domain never resolves, and the message ends with the service URL the
            // facade built from the address.
            var unknown = Facade("http://archive.invalid/DocumentArchive");
            Assert.False(unknown.UpLoadDocumento("k", Doc("k"), ref msg, User, Pwd, Vat));
            Assert.Contains("errato o irraggiungibile", msg);
            Assert.EndsWith("http://archive.invalid/DocumentArchive/edocistances.asmx", msg);
        }
    }
}
