using System;
using System.IO;
using File = System.IO.File;
using System.Linq;
using System.Text;
using System.Threading;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using QuanoTec.FE.WcfService;
using Tests.Archive;
using Xunit;

namespace Tests.Fepa
{
    /// <summary>
    /// FEPA and PEC jobs through the FE service and its processing run, against the FEPA, SMTP and
    /// SQL Server stand-ins (one installation, FepaRun).
    /// </summary>
    public class FepaTests : IClassFixture<FepaTests.Installation>
    {
        /// <summary>Ends the installation after the class's tests.</summary>
        public sealed class Installation : IDisposable
        {
            /// <summary>
            /// xUnit disposes the class fixture after the class's last test, which stops the host
            /// and deletes the run folder.
            /// </summary>
            public void Dispose() { FepaRun.Stop(); }
        }

        /// <summary>
        /// Reading FepaRun.Service runs FepaRun's static constructor, so the installation is built
        /// before any test here starts.
        /// </summary>
        static readonly IFEInvoicePAService fe = FepaRun.Service;

        [Fact]
        public void SendingPhaseSendsAFepaAndAPecInvoiceAndRecordsTheSendings()
        {
            // With the stored settings, PA invoices go through the FEPA web service and B2B
            // invoices through PEC.
            FepaRun.AddInvoice("PA-1", DocumentType.InvoicePA, "IT01234567890_PA001.xml", "PA1");
            FepaRun.AddInvoice("PEC-1", DocumentType.InvoiceB2B, "IT01234567890_PE001.xml", "PE1");
            // The PEC invoice is put in the state the signing step leaves (signing: next tests).
            FepaRun.Sql("UPDATE InvoicePASet SET State = 11 WHERE Id = @p0", "PEC-1");

            FepaRun.RunPhase("sending");

            var pa = fe.RetrieveInvoiceState("PA-1");
            Assert.True(pa.IsSentToWebServiceFEPA);
            Assert.True(File.Exists(Path.Combine(FepaRun.Fepa, "sent", FepaRun.User, pa.FEPAFatturaPA.IdFattura + "_IT01234567890_PA001.xml")));
            var pec = fe.RetrieveInvoiceState("PEC-1");
            Assert.Equal(SendingServiceType.PEC, pec.SendingServiceType);
            Assert.Equal(InvoicePAProcessingState.SentToSdI, pec.ProcessingState);
            // Single requires exactly one mail in the folder to name this invoice's file.
            var mail = Directory.GetFiles(FepaRun.Mail).Select(File.ReadAllText).Single(m => m.Contains("IT01234567890_PE001.xml"));
            Assert.Contains("sdi01@pec.example", mail);
        }

        [Fact]
        public void SynchronizingDocumentsTakesTheDeliveryAndNoticeOfAFepaInvoice()
        {
            FepaRun.AddInvoice("PA-2", DocumentType.InvoicePA, "IT01234567890_PA002.xml", "PA2");
            FepaRun.RunPhase("sending");
            // The run itself may already have seen the delivery when it took longer than the delay.
            Thread.Sleep(FepaRun.SdIDelay);
            FepaRun.AddHubSettings();

            fe.SynchronizeDocuments(new SynchronizeDocumentsParameters { CompanyCode = FepaRun.Company });

            var state = fe.RetrieveInvoiceState("PA-2");
            Assert.NotNull(state.SdIId);
            Assert.Equal(InvoicePAProcessingState.Sent, state.ProcessingState);
            // The sending's SdI results must include one whose file name contains "_RC_".
            Assert.Contains(fe.RetrieveSendingSdIResults("PA-2"), r => r.FileName.Contains("_RC_"));
        }

        [Fact]
        public void AnInvoiceTheServiceAlreadyHoldsGetsItsStoredSending()
        {
            FepaRun.AddInvoice("PA-3", DocumentType.InvoicePA, "IT01234567890_PA003.xml", "PA3");
            FepaRun.RunPhase("sending");
            // The second invoice has a new id but the same file name and number as PA-3.
            FepaRun.AddInvoice("PA-3B", DocumentType.InvoicePA, "IT01234567890_PA003.xml", "PA3");

            FepaRun.RunPhase("sending");

            var first = fe.RetrieveInvoiceState("PA-3").FEPAFatturaPA.IdFattura;
            // Both invoices end with the same IdFattura, so the second run reused the stored
            // sending instead of sending again.
            Assert.Equal(first, fe.RetrieveInvoiceState("PA-3B").FEPAFatturaPA.IdFattura);
        }

        [Fact]
        public void AFailedFepaLoginIsRefused()
        {
            fe.AddFEPACredential(new FEPACredential { CompanyCode = "ENTE2", Username = "ente2", Password = "Sbagliata" });
            FepaRun.AddInvoice("PA-4", DocumentType.InvoicePA, "IT01234567890_PA004.xml", "PA4", "ENTE2");

            FepaRun.RunPhase("sending");

            var state = fe.RetrieveInvoiceState("PA-4");
            Assert.False(state.IsSent);
            // The invoice stays unsent, and its log keeps the FEPA authentication failure text.
            Assert.Contains(state.LogInfoSet, l => l.Description.Contains("Autenticazione al Servizio Web FEPA di SolraDex fallita"));
        }

        [Fact]
        public void ADigestLoginSendsAFepaInvoice()
        {
            FepaRun.AddInvoice("PA-5", DocumentType.InvoicePA, "IT01234567890_PA005.xml", "PA5");
            // Digest login is set only for this phase. The finally block restores basic login for
            // later tests even when the phase throws.
            FepaRun.SetFepaLogin(1);
            try
            {
                FepaRun.RunPhase("sending");
            }
            finally
            {
                FepaRun.SetFepaLogin(0);
            }

            Assert.True(fe.RetrieveInvoiceState("PA-5").IsSentToWebServiceFEPA);
        }

        [Fact]
        public void ReceivingPhaseStoresIncomingInvoicesAndSendsTheCustomerOutcomes()
        {
            // An installation with FEPA and no hub.
            FepaRun.Sql("DELETE FROM HubSettingsSet");
            var incoming = Directory.CreateDirectory(Path.Combine(FepaRun.Fepa, "incoming", FepaRun.User)).FullName;
            File.WriteAllBytes(Path.Combine(incoming, "IT09876543210_R0001.xml"), FepaRun.FatturaPA("R1", "2024-04-01"));
            File.WriteAllBytes(Path.Combine(incoming, "IT09876543210_R0002.xml"), FepaRun.FatturaPA("R2", "2024-04-02"));
            var late = Path.Combine(incoming, "IT09876543210_R0003.xml");
            File.WriteAllBytes(late, FepaRun.FatturaPA("R3", "2024-04-03"));
            // The third file is dated 16 days back, and the service records it as closed past the
            // time limit.
            File.SetLastWriteTime(late, DateTime.Now.AddDays(-16));

            FepaRun.RunPhase("receiving");

            // The query filters on Incoming and ExpiryTimeLimits, and each number must match
            // exactly one received invoice.
            var received = fe.RetrieveAllIncomingInvoices(new IncomingInvoiceFilterCriteria { CompanyCode = FepaRun.Company, Incoming = true, ExpiryTimeLimits = true }).ToList();
            var r1 = received.Single(i => i.InvoiceNumber == "R1");
            var r2 = received.Single(i => i.InvoiceNumber == "R2");
            Assert.Equal("IT09876543210_R0001.xml", fe.RetrieveIncomingInvoiceFile(r1.Id).FileName);
            // Past the time limit the SdI closed the third one (DT notice): it is completed.
            var closed = fe.RetrieveAllIncomingInvoices(new IncomingInvoiceFilterCriteria { CompanyCode = FepaRun.Company, ExpiryTimeLimits = true, Completed = true });
            var r3 = fe.RetrieveIncomingInvoiceState(closed.Single(i => i.InvoiceNumber == "R3").Id);
            Assert.Equal(IncomingInvoicePAProcessingState.ExpiryTimeLimits, r3.ProcessingState);

            fe.AcceptIncomingInvoice(r1.Id);
            fe.RejectIncomingInvoice(r2.Id, "Importo errato");
            // A second receiving phase sends the outcomes recorded by the accept and reject calls.
            FepaRun.RunPhase("receiving");

            var notices = Directory.GetFiles(Path.Combine(FepaRun.Fepa, "notices", FepaRun.User)).Select(File.ReadAllText).ToList();
            // Acceptance shows up as an EC01 notice carrying R1's SdI id. The rejection shows up
            // as an EC02 notice carrying the rejection reason.
            Assert.Contains(notices, n => n.Contains("<Esito>EC01</Esito>") && n.Contains(r1.SdIId));
            Assert.Contains(notices, n => n.Contains("<Esito>EC02</Esito>") && n.Contains("Importo errato"));
        }

        [Fact]
        public void SendingRunsSignPecInvoicesThroughTheArchiveAndThenMailThem()
        {
            var ids = new[] { "PEC-S1", "PEC-S2" };
            foreach (var id in ids)
                FepaRun.AddInvoice(id, DocumentType.InvoiceB2B, "IT01234567890_" + id + ".xml", id, vatNumber: ArchiveStandIn.Vat, xmlDocDms: ArchiveStandIn.Doc(id));

            FepaRun.RunPhase("sending");
            // The first run only starts the signing. The second run finds it finished and mails
            // the signed files.
            Assert.All(ids, id => Assert.Equal(InvoicePAProcessingState.SigningInProgress, fe.RetrieveInvoiceState(id).ProcessingState));
            FepaRun.RunPhase("sending");

            var mails = Directory.GetFiles(FepaRun.Mail).Select(File.ReadAllText).ToList();
            foreach (var id in ids)
            {
                Assert.Equal(InvoicePAProcessingState.SentToSdI, fe.RetrieveInvoiceState(id).ProcessingState);
                // Exactly one mail per invoice must carry an attachment named like that invoice's
                // signed file.
                Assert.Single(mails, m => m.Contains("filename=" + fe.RetrieveInvoiceSignedFile(id).Name));
            }
        }

        [Fact]
        public void AnUnlicensedVatNumberLeavesThePecInvoiceUnsignedWithTheArchiveRefusal()
        {
            FepaRun.AddInvoice("PEC-U", DocumentType.InvoiceB2B, "IT09999999999_PU001.xml", "PU1", vatNumber: "99999999999");

            FepaRun.RunPhase("sending");

            var state = fe.RetrieveInvoiceState("PEC-U");
            // The invoice stays ToSign, and the archive's LICENCE_NOT_VALID answer is kept in its
            // log.
            Assert.Equal(InvoicePAProcessingState.ToSign, state.ProcessingState);
            Assert.Contains(state.LogInfoSet, l => l.Description.Contains("LICENCE_NOT_VALID"));
        }

        [Fact]
        public void ThePdfOfAPlainInvoiceIsTheOneItEmbedsAndNoneWithoutOne()
        {
            var pdf = Encoding.ASCII.GetBytes("%PDF-1.4 fattura PD1");
            // The PDF goes base64-encoded into an Allegati block just before the body's closing
            // tag.
            var xml = Encoding.UTF8.GetString(FepaRun.FatturaPA("PD1", "2024-03-05")).Replace("</FatturaElettronicaBody>", "<Allegati><NomeAttachment>PD1.pdf</NomeAttachment><FormatoAttachment>PDF</FormatoAttachment>" +
                "<DescrizioneAttachment>#File PDF generato ed allegato in automatico#</DescrizioneAttachment><Attachment>" + Convert.ToBase64String(pdf) + "</Attachment></Allegati></FatturaElettronicaBody>");
            fe.AddInvoice(new Invoice(DocumentType.InvoicePA, "PDF-1") { CompanyCode = FepaRun.Company, XmlInvoicePA = Encoding.UTF8.GetBytes(xml), XmlInvoicePAFileName = "IT01234567890_PD001.xml" });

            // No processing phase runs here; the service answers from the XML it stored.
            var file = fe.RetrieveInvoicePdfFile("PDF-1");

            Assert.Equal("PD1.pdf", file.Name);
            Assert.Equal(pdf, file.Content);

            fe.AddInvoice(new Invoice(DocumentType.InvoicePA, "PDF-0") { CompanyCode = FepaRun.Company, XmlInvoicePA = FepaRun.FatturaPA("PD0", "2024-03-05"), XmlInvoicePAFileName = "IT01234567890_PD000.xml" });
            // An invoice whose XML has no attachment gives null rather than a fault.
            Assert.Null(fe.RetrieveInvoicePdfFile("PDF-0"));
        }
    }
}
