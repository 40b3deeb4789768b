/*
 * Tests the database jobs of the FE WCF service: saving settings, sending and receiving invoices,
 * cleaning, and the processing run. IClassFixture gives every test in the class the same FEHost,
 * so all tests share one host process and one database. Each test seeds rows directly with
 * host.Sql, calls the service through the fe proxy, and checks the result through the service or
 * by querying tables. Because the database is shared and test order is not fixed, each test uses
 * its own invoice ids. Settings tests must also allow for rows written by other tests.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using Xunit;

namespace Tests.FE
{
    /// <summary>The database jobs of the FE service through its host, on the SQL Server stand-in.</summary>
    public class FEDatabaseTests : IClassFixture<FEHost>
    {
        readonly FEHost host;
        /// <summary>
        /// A channel made fresh for each test, because xUnit builds a new class instance per test
        /// while reusing the fixture.
        /// </summary>
        readonly QuanoTec.FE.WcfService.IFEInvoicePAService fe;

        public FEDatabaseTests(FEHost host)
        {
            this.host = host;
            fe = host.Client();
        }

        static byte[] Utf8(string s) => Encoding.UTF8.GetBytes(s);

        /// <summary>
        /// Every invoice belongs to company C1. Cleaning and the credential tests rely on that
        /// code.
        /// </summary>
        Invoice NewInvoice(string id) => new Invoice(DocumentType.InvoicePA, id)
        {
            CompanyCode = "C1", InvoiceNumber = id, InvoiceDate = new DateTime(2024, 1, 2),
            XmlInvoicePA = Utf8("<FatturaElettronica/>"), XmlInvoicePAFileName = "IT01_" + id + ".xml"
        };

        /// <summary>A sending of the invoice through the given service, dated as given.</summary>
        int AddSending(string invoiceId, SendingServiceType type, DateTime date, string fileName)
        {
            // The sending is stored with fixed state columns and the given service type as its
            // integer. Its identity is read back as the largest Id, which is right only while no
            // other insert into the table runs at the same time.
            host.Sql("INSERT INTO InvoicePASendingSet (XmlInvoicePA, XmlInvoicePAFileName, SendingDate, SendingState, InvoicePAId, Accepted, AutoResult, SendingServiceType, DocumentType) " +
                "VALUES (@p0, @p1, @p2, 1, @p3, 0, 0, @p4, 1)", Utf8("<sent/>"), fileName, date, invoiceId, (int)type);
            return Convert.ToInt32(host.Sql("SELECT MAX(Id) FROM InvoicePASendingSet"));
        }

        [Fact]
        public void SettingsAreCreatedOnFirstReadAndUpdated()
        {
            // The first read creates the settings row. After the update, the count check shows
            // that reading and updating kept that single row.
            var settings = fe.RetrieveSettings();
            settings.KeepLogMaxDays = 77;
            fe.UpdateSettings(settings);

            Assert.Equal(77, fe.RetrieveSettings().KeepLogMaxDays);
            Assert.Equal(1L, Convert.ToInt64(host.Sql("SELECT COUNT(*) FROM SettingsSet")));
        }

        /// <summary>Hub settings whose addresses refuse connections on this machine.</summary>
        static HubSettings UnreachableHub() => new HubSettings
        {
            AuthenticationServiceAddress = "http://127.0.0.1:1/auth", HubReadServiceAddress = "http://127.0.0.1:1/read", HubWriteServiceAddress = "http://127.0.0.1:1/write",
            MessageServiceAddress = "http://127.0.0.1:1/message", SubjectServiceAddress = "http://127.0.0.1:1/subject"
        };

        [Fact]
        public void SettingsAndCredentialsAreStoredOncePerKey()
        {
            fe.AddDmsSettings(new DmsSettings { WebServiceUrl = "http://127.0.0.1:1/dms" });
            fe.AddUtdsSettings(new UtdsSettings { CompanyCode = "C1", XmlInvoicePAInputDir = "in", XmlInvoicePAOutputDir = "out" });
            fe.AddPECSettings(new PECSettings { SenderCode = "S1", SMTPServer = "127.0.0.1", SMTPServerPort = 25, SenderEMail = "fe@example.it", RecipientEMail = "sdi@example.it" });
            fe.AddFEPASettings(new FEPASettings { WebServiceBaseAddressActive = "http://127.0.0.1:1/attiva", WebServiceBaseAddressPassive = "http://127.0.0.1:1/passiva" });
            fe.AddFEPACredential(new FEPACredential { CompanyCode = "C1", Username = "fepa", Password = "pwd" });
            fe.AddHubSettings(UnreachableHub());
            fe.AddHubCredential(new HubCredential { CompanyCode = "C1", ApplicationName = "APP", Username = "hub", Password = "pwd" });
            // Two credentials with the same company and application: the second replaces the
            // first. So the stored password becomes pwd2 and the table keeps one row.
            fe.AddHubCredential(new HubCredential { CompanyCode = "C1", ApplicationName = "APP", Username = "hub", Password = "pwd2" });

            Assert.Equal("http://127.0.0.1:1/dms", host.Sql("SELECT WebServiceUrl FROM DmsSettingsSet"));
            Assert.Equal("out", host.Sql("SELECT XmlInvoicePAOutputDir FROM UtdsSettingsSet WHERE CompanyCode = 'C1'"));
            Assert.Equal("127.0.0.1", host.Sql("SELECT SMTPServer FROM PECSettingsSet WHERE SenderCode = 'S1'"));
            Assert.Equal("http://127.0.0.1:1/passiva", host.Sql("SELECT WebServiceBaseAddressPassive FROM FEPASettingsSet"));
            Assert.Equal("fepa", host.Sql("SELECT Username FROM FEPACredentialSet WHERE CompanyCode = 'C1'"));
            // SQL Server bit columns come back as bool. The stored hub settings have
            // SkipErrorOnDecodeInvoices true, a value UnreachableHub does not set.
            Assert.Equal(true, host.Sql("SELECT SkipErrorOnDecodeInvoices FROM HubSettingsSet"));
            Assert.Equal("pwd2", host.Sql("SELECT Password FROM HubCredentialSet WHERE CompanyCode = 'C1'"));
            Assert.Equal(1L, Convert.ToInt64(host.Sql("SELECT COUNT(*) FROM HubCredentialSet")));
        }

        [Fact]
        public void InvalidSettingsReachTheCallerAsAFault()
        {
            // Settings with no fields set are rejected, and the rejection reaches the client as a
            // FaultException whose message contains "Dms24".
            var ex = Assert.ThrowsAny<FaultException>(() => fe.AddDmsSettings(new DmsSettings()));

            Assert.Contains("Dms24", ex.Message);
        }

        [Fact]
        public void AddedInvoiceHasItsInitialState()
        {
            fe.AddInvoice(NewInvoice("ADD1"));

            var state = fe.RetrieveInvoiceState("ADD1");
            Assert.Equal("ADD1", state.InvoiceId);
            Assert.False(state.IsSent);
            // The state the service reports must equal the State column of the stored row, cast to
            // int.
            Assert.Equal((int)state.ProcessingState, Convert.ToInt32(host.Sql("SELECT State FROM InvoicePASet WHERE Id = 'ADD1'")));
        }

        [Fact]
        public void SentInvoiceIsNotUpdatedAndGivesItsFilesAndResults()
        {
            fe.AddInvoice(NewInvoice("SENT1"));
            // Two sendings two days apart, so "last" is the one with the later date. Each gets a
            // signed-file row keyed by the sending id, and only "last" gets an SdI result.
            int first = AddSending("SENT1", SendingServiceType.WebServiceFEPA, DateTime.Today.AddDays(-2), "first.xml");
            int last = AddSending("SENT1", SendingServiceType.WebServiceFEPA, DateTime.Today.AddDays(-1), "last.xml");
            foreach (var id in new[] { first, last })
                host.Sql("INSERT INTO FEPAFatturaPASet (Id, IdFattura, SentSdIFile, SentSdIFileName) VALUES (@p0, @p0, @p1, @p2)", id, Utf8("<signed/>"), "signed" + id + ".xml.p7m");
            host.Sql("INSERT INTO SendingSdIResultSet (SendingId, FileContent, FileName, ResultType, DateCreated) VALUES (@p0, @p1, 'RC.xml', 1, @p2)", last, Utf8("<RC/>"), DateTime.Now);

            // Once the invoice has sendings, adding it again is refused with a fault, and the test
            // checks its message text.
            var refused = Assert.ThrowsAny<FaultException>(() => fe.AddInvoice(NewInvoice("SENT1")));
            Assert.Contains("già presente", refused.Message);

            var state = fe.RetrieveInvoiceState("SENT1");
            Assert.True(state.IsSentToWebServiceFEPA);
            // The state's sending date is that of the later sending.
            Assert.Equal(DateTime.Today.AddDays(-1), state.SendingDate);
            Assert.Equal(2, fe.RetrieveInvoiceSentFiles("SENT1").Count());
            // The last sent file comes from the later sending. If last were 7, its name would be
            // "signed7.xml.p7m".
            Assert.Equal("signed" + last + ".xml.p7m", fe.RetrieveInvoiceLastSentFile("SENT1").Name);
            Assert.Equal(Utf8("<signed/>"), fe.RetrieveInvoiceSignedFile("SENT1").Content);
            Assert.Equal("RC.xml", fe.RetrieveSendingSdIResults("SENT1").Single().FileName);
        }

        [Fact]
        public void PdfAttachedToTheInvoiceIsExtracted()
        {
            var invoice = NewInvoice("PDF1");
            // The attachment content is "%PDF-1.4" in base64 inside Allegati. The extracted file
            // must take its name from NomeAttachment and its bytes from the decoded Attachment.
            invoice.XmlInvoicePA = Utf8("<FatturaElettronica><FatturaElettronicaBody><Allegati><NomeAttachment>PDF1.pdf</NomeAttachment>" +
                "<FormatoAttachment>PDF</FormatoAttachment><DescrizioneAttachment>#File PDF generato ed allegato in automatico#</DescrizioneAttachment>" +
                "<Attachment>" + Convert.ToBase64String(Utf8("%PDF-1.4")) + "</Attachment></Allegati></FatturaElettronicaBody></FatturaElettronica>");
            invoice.EncryptFileContent();
            fe.AddInvoice(invoice);

            var pdf = fe.RetrieveInvoicePdfFile("PDF1");

            Assert.Equal("PDF1.pdf", pdf.Name);
            Assert.Equal(Utf8("%PDF-1.4"), pdf.Content);
        }

        [Fact]
        public void UnfrozenInvoiceLosesItsRepetitiveErrors()
        {
            fe.AddInvoice(NewInvoice("FRZ1"));
            // The invoice is frozen and given a repetitive error. Unfreezing must clear the flag
            // and delete that invoice's error rows.
            host.Sql("UPDATE InvoicePASet SET Freezed = 1 WHERE Id = 'FRZ1'");
            host.Sql("INSERT INTO RepetitiveErrorSet (DocumentId, ErrorCode, ErrorDescription, Count) VALUES ('FRZ1', 'E1', 'error', 5)");

            fe.UnfreezeInvoice("FRZ1");

            Assert.False(fe.RetrieveInvoiceState("FRZ1").Freezed);
            Assert.Equal(0L, Convert.ToInt64(host.Sql("SELECT COUNT(*) FROM RepetitiveErrorSet WHERE DocumentId = 'FRZ1'")));
        }

        [Fact]
        public void CleaningEmptiesTheHubSendingsBeforeTheDate()
        {
            fe.AddInvoice(NewInvoice("CLN1"));
            // The cutoff 2021-01-01 falls between the two sendings: the 2020 one is before it,
            // today's after. Only the old one has a hub row.
            int old = AddSending("CLN1", SendingServiceType.Hub, new DateTime(2020, 1, 1), "old.xml");
            int recent = AddSending("CLN1", SendingServiceType.Hub, DateTime.Today, "recent.xml");
            host.Sql("INSERT INTO HubInvoiceFEPASet (HubId, SignedFileName, SignedFileContent, SendingMode, Sending_Id) VALUES ('H1', 's.p7m', @p0, 0, @p1)", Utf8("<s/>"), old);

            fe.ExecuteCleaningSendings("C1", new DateTime(2021, 1, 1));

            // Cleaning sets the content columns of sendings before the date to NULL, which the
            // query returns as DBNull.Value. The recent sending keeps its XML.
            Assert.Equal(DBNull.Value, host.Sql("SELECT XmlInvoicePA FROM InvoicePASendingSet WHERE Id = @p0", old));
            Assert.Equal(DBNull.Value, host.Sql("SELECT SignedFileContent FROM HubInvoiceFEPASet WHERE Sending_Id = @p0", old));
            Assert.NotEqual(DBNull.Value, host.Sql("SELECT XmlInvoicePA FROM InvoicePASendingSet WHERE Id = @p0", recent));
        }

        void AddIncomingInvoice(string id)
        {
            // A received invoice of company IN, not completed and frozen, whose content is "<id/>"
            // (for INC1, "<INC1/>").
            host.Sql("INSERT INTO IncomingInvoicePASet (Id, CompanyCode, XmlFileContent, XmlFileName, DateReceived, State, Completed, DocumentType, Freezed) " +
                "VALUES (@p0, 'IN', @p1, @p2, @p3, 1, 0, 1, 1)", id, Utf8("<" + id + "/>"), id + ".xml", DateTime.Today);
        }

        [Fact]
        public void IncomingInvoicesAreListedReadAndUnfrozen()
        {
            AddIncomingInvoice("INC1");

            var listed = fe.RetrieveAllIncomingInvoices(new IncomingInvoiceFilterCriteria { CompanyCode = "IN", Incoming = true });
            Assert.Contains("INC1", listed.Select(i => i.Id));
            // A new incoming invoice is listed under the Incoming filter but not under Accepted.
            Assert.Empty(fe.RetrieveAllIncomingInvoices(new IncomingInvoiceFilterCriteria { CompanyCode = "IN", Accepted = true }).Where(i => i.Id == "INC1"));
            Assert.Equal(Utf8("<INC1/>"), fe.RetrieveIncomingInvoiceFile("INC1").FileContent);
            fe.UnfreezeIncomingInvoice("INC1");
            Assert.Equal(false, host.Sql("SELECT Freezed FROM IncomingInvoicePASet WHERE Id = 'INC1'"));
        }

        [Fact]
        public void IncomingInvoicesAreAcceptedOrRejected()
        {
            AddIncomingInvoice("INC2");
            AddIncomingInvoice("INC3");

            fe.AcceptIncomingInvoice("INC2");
            fe.RejectIncomingInvoice("INC3", "wrong amount");

            Assert.Equal(IncomingInvoicePAProcessingState.Accepted, fe.RetrieveIncomingInvoiceState("INC2").ProcessingState);
            Assert.Equal(IncomingInvoicePAProcessingState.Rejected, fe.RetrieveIncomingInvoiceState("INC3").ProcessingState);
            Assert.Equal("wrong amount", host.Sql("SELECT RejectReason FROM IncomingInvoicePASet WHERE Id = 'INC3'"));
        }

        void AddIncomingInvoiceB2B(string id)
        {
            // A B2B invoice of company B2B, frozen and not verified, with one file row tied to it
            // by IncomingInvoiceId.
            host.Sql("INSERT INTO IncomingInvoiceB2BSet (Id, DateReceived, Status, Completed, CompanyCode, SharedWithAccountant, DocumentType, Freezed, Verified) " +
                "VALUES (@p0, @p1, 1, 0, 'B2B', 0, 2, 1, 0)", id, DateTime.Today);
            host.Sql("INSERT INTO IncomingInvoiceB2BFileSet (Name, Content, IncomingInvoiceId) VALUES (@p0, @p1, @p2)", id + ".xml", Utf8("<" + id + "/>"), id);
        }

        [Fact]
        public void IncomingB2BInvoicesAreListedReadSharedVerifiedAndUnfrozen()
        {
            AddIncomingInvoiceB2B("B2B1");

            // CompayCode is the filter's property as declared.
            Assert.Contains("B2B1", fe.RetrieveAllIncomingInvoicesB2B(new IncomingInvoiceB2BFilterCriteria { CompayCode = "B2B" }).Select(i => i.Id));
            Assert.Equal(Utf8("<B2B1/>"), fe.RetrieveIncomingInvoiceB2BFile("B2B1").Content);
            fe.ShareIncomingInvoiceB2BWithAccountant("B2B1", "ACC1");
            fe.UnfreezeIncomingInvoiceB2B("B2B1");
            fe.SetIncomingInvoiceB2BAsVerified("B2B1");

            Assert.Equal("ACC1", host.Sql("SELECT AccountantId FROM IncomingInvoiceB2BSet WHERE Id = 'B2B1'"));
            Assert.Equal(false, host.Sql("SELECT Freezed FROM IncomingInvoiceB2BSet WHERE Id = 'B2B1'"));
            // Once verified, the invoice drops out of the list for the same filter.
            Assert.DoesNotContain("B2B1", fe.RetrieveAllIncomingInvoicesB2B(new IncomingInvoiceB2BFilterCriteria { CompayCode = "B2B" }).Select(i => i.Id));
        }

        [Fact]
        public void IncomingB2BInvoicesAreConfirmedAcceptedOrRejected()
        {
            AddIncomingInvoiceB2B("B2B2");
            AddIncomingInvoiceB2B("B2B3");
            AddIncomingInvoiceB2B("B2B4");

            fe.ConfirmIncomingInvoiceB2BReceipt("B2B2");
            fe.AcceptIncomingInvoiceB2B("B2B3", "ok");
            fe.RejectIncomingInvoiceB2B("B2B4", "no");

            // Each call only moves the invoice to an in-progress status, checked through the
            // service.
            Assert.Equal(IncomingInvoiceB2BStatus.ConfirmingDownload, fe.RetrieveIncomingInvoiceB2BState("B2B2").Status);
            Assert.Equal(IncomingInvoiceB2BStatus.AcceptanceInProgress, fe.RetrieveIncomingInvoiceB2BState("B2B3").Status);
            Assert.Equal(IncomingInvoiceB2BStatus.RejectInProgress, fe.RetrieveIncomingInvoiceB2BState("B2B4").Status);
            // Confirming a receipt a second time is rejected with a fault.
            Assert.ThrowsAny<FaultException>(() => fe.ConfirmIncomingInvoiceB2BReceipt("B2B2"));
        }

        [Fact]
        public void ProcessingRunFreezesAfterTooManyErrorsAndWaitsForTheLock()
        {
            // The receiving phases stop the run on incomplete hub settings (other tests add hub credentials).
            fe.AddHubSettings(UnreachableHub());
            fe.AddInvoice(NewInvoice("RUN1"));
            // A count of 1000 makes this invoice's error repetitive enough that a processing run
            // is expected to freeze it.
            host.Sql("INSERT INTO RepetitiveErrorSet (DocumentId, ErrorCode, ErrorDescription, Count) VALUES ('RUN1', 'E1', 'error', 1000)");
            // Existing signal rows are removed, so the single row inserted next decides whether
            // the run may proceed.
            host.Sql("DELETE FROM ElabDocSignalSet");
            // A status-2 row with a current progress date, which the test treats as a lock held by
            // another run.
            host.Sql("INSERT INTO ElabDocSignalSet (Status, StartDate, ProgressDate, ProgressOffset) VALUES (2, @p0, @p0, 60)", DateTime.Now);

            fe.ExecuteInvoiceProcessing(null);
            // While that row holds, the run started here must not freeze the invoice within three
            // seconds.
            Thread.Sleep(3000);
            Assert.Equal(false, host.Sql("SELECT Freezed FROM InvoicePASet WHERE Id = 'RUN1'"));

            // Status 1 releases the lock. The loop then polls every 100 ms, for up to 600 tries
            // (60 s), until the invoice is frozen.
            host.Sql("UPDATE ElabDocSignalSet SET Status = 1");
            fe.ExecuteInvoiceProcessing(null);
            for (int i = 0; i < 600 && Equals(false, host.Sql("SELECT Freezed FROM InvoicePASet WHERE Id = 'RUN1'")); i++)
                Thread.Sleep(100);
            Assert.Equal(true, host.Sql("SELECT Freezed FROM InvoicePASet WHERE Id = 'RUN1'"));
        }
    }
}
