using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Clients.Exceptions;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Hub;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.B2B
{
    /// <summary>
    /// Wraps one HubSenderClient and caches sign-ins per company for the life of the instance.
    /// Dispose closes the client.
    /// </summary>
    class AlbenixSendingInvoiceService : IDisposable
    {
        private HubSenderClient hubSender;
        private FlowFactory flowFactory;
        /// <summary>
        /// Keyed by company code. Only the presence of a key is checked; the bool value is never
        /// read.
        /// </summary>
        private Dictionary<string, bool> authenticatedHubCredentials = new Dictionary<string, bool>();
        private HubCredentialsService credentialsService;
        private bool disposed = false;

        public AlbenixSendingInvoiceService()
        {
            this.flowFactory = new FlowFactory();
            this.credentialsService = new HubCredentialsService();
            this.hubSender = HubServicesFactory.CreateHubSenderClient();
        }

        public string ServiceName
        {
            get { return SendingServiceType.Hub.GetDisplayName(); }
        }

        /// <summary>
        /// Expects an Invoice. Builds a bundle with a single document, uploads it, and on success
        /// marks the invoice Uploaded and appends a new sending that holds the hub state. When
        /// either result check fails, it throws before the sending is added.
        /// </summary>
        public void SendDocument(IDocument document)
        {
            var invoice = document as Invoice;
            try
            {
                // This runs before TransmitterId, SenderId and RecipientId are read below.
                invoice.LoadIdentifiersFields();
                DocumentBundle documentBundle = new DocumentBundle();
                documentBundle.Flow = CreateFlow(invoice);
                documentBundle.Transmitter = new Transmitter(invoice.TransmitterId);
                documentBundle.Sender = new Sender(invoice.SenderId);
                // For SdI and StoreAsFile, an empty or null RecipientId is replaced by the fixed
                // code "0000000". Other flows pass RecipientId unchanged.
                if (documentBundle.Flow.FlowType == FlowType.SdI || documentBundle.Flow.FlowType == FlowType.StoreAsFile)
                {
                    documentBundle.Recipient = new Recipient(!string.IsNullOrEmpty(invoice.RecipientId) ? invoice.RecipientId : "0000000");
                }
                else
                {
                    documentBundle.Recipient = new Recipient(invoice.RecipientId);
                }
                string uniqueNumber = invoice.CalculateUniqueNumber();
                var content = invoice.GetDecryptedFileContent();
                // InvoiceDate must have a value, or .Value throws InvalidOperationException.
                var hubDocument = new Document(invoice.InvoiceDate.Value, uniqueNumber)
                {
                    File = new ZALVINIA.Hub.Model.File
                    {
                        Metadata = new FileMetadata { Type = FileType.Invoice, Name = invoice.XmlInvoicePAFileName },
                        Content = content
                    },
                    EmailForCourtesyMessage = invoice.EMailForCourtesyMessage
                };

                // On resubmission, the file carries the hub id recorded for the earlier upload.
                if (invoice.IsToResubmitOnAlbenix())
                {
                    hubDocument.File.HubId = invoice.GetHubId();
                }

                var sending = invoice.CreateSending();
                sending.SendingServiceType = (int)SendingServiceType.Albenix;
                // Only courtesy flows carry the PDF. AttachPdf throws when the invoice has none,
                // so the send fails before upload.
                if (documentBundle.Flow.FlowType == FlowType.CourtesyMessageToEMail || documentBundle.Flow.FlowType == FlowType.CourtesyMessageToPec)
                {
                    AttachPdf(hubDocument, invoice);
                }
                documentBundle.AddDocument(hubDocument);

                var result = this.hubSender.UploadDocumentBundle(documentBundle);
                if (result != null)
                {
                    // The bundle holds one document, so only the first state is read.
                    var documentState = result.DocumentsStates.FirstOrDefault();
                    if (documentState != null)
                    {
                        invoice.State = (int)InvoicePAProcessingState.Uploaded;
                        sending.Hub = new HubInvoice
                        {
                            HubId = documentState.DocumentIdentity.HubId,
                            StatusId = (int)documentState.StatusType,
                            StatusName = documentState.DisplayedStatusName,
                            Description = documentState.Description,
                            StatusChangeDate = documentState.StatusChangeDate,
                            InvoiceDate = documentState.DocumentMetadata.IssuedDate,
                            InvoiceNumber = documentState.DocumentMetadata.Number,
                            SendingMode = (int)GetSendingMode(documentState)
                        };
                        invoice.Sendings.Add(sending);
                    }
                    else
                    {
                        throw new Exception($"Non è stato possibile ottenere lo stato per il documento con Id {invoice.Id}");
                    }
                }
                else
                {
                    throw new Exception($"Non è stato possibile ottenere il risultato dell'invio del documento con Id {invoice.Id}");
                }
            }
            catch (FileAlreadyLoadedException ex)
            {
                throw new SendingService.Exceptions.FileAlreadyLoadedException(invoice.XmlInvoicePAFileName, this.ServiceName, ex, ex.HubIds)
                {
                    Source = "Invio fattura"
                };
            }
        }

        /// <summary>
        /// A flow type not listed here maps to Undefined.
        /// </summary>
        private static SendingMode GetSendingMode(DocumentState documentState)
        {
            if (documentState.Flow.FlowType == FlowType.StoreOnHub)
            {
                return SendingMode.AvailableOnHub;
            }
            else if (documentState.Flow.FlowType == FlowType.SdI)
            {
                return SendingMode.SDI;
            }
            else if (documentState.Flow.FlowType == FlowType.CourtesyMessageToPec)
            {
                return SendingMode.PEC;
            }
            else if (documentState.Flow.FlowType == FlowType.CourtesyMessageToEMail)
            {
                return SendingMode.EMail;
            }
            else if (documentState.Flow.FlowType == FlowType.StoreAsFile)
            {
                return SendingMode.Store;
            }

            return SendingMode.Undefined;
        }

        /// <summary>
        /// Customer documents accept only EMail, PEC or AvailableOnHub. Self and Sending documents
        /// go to StoreAsFile when the mode is Store, otherwise to SdI. Any other combination
        /// throws.
        /// </summary>
        private Flow CreateFlow(Invoice invoice)
        {
            if (invoice.DocumentType == (int)QuanoTec.FE.Enumerations.DocumentType.Customer)
            {
                if (invoice.SendingMode == (int)SendingMode.EMail || invoice.SendingMode == (int)SendingMode.PEC)
                {
                    FlowType courtesyFlowType = FlowType.CourtesyMessageToEMail;
                    if (invoice.SendingMode == (int)SendingMode.PEC)
                    {
                        courtesyFlowType = FlowType.CourtesyMessageToPec;
                    }

                    string emailBodyAsBase64 = null;
                    if (invoice.EMailBody != null)
                    {
                        // The body is sent as Base64 of its UTF-8 bytes, for example "Ciao"
                        // becomes "Q2lhbw==". A null body stays null.
                        emailBodyAsBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(invoice.EMailBody));
                    }

                    return this.flowFactory.Create(
                        courtesyFlowType,
                        invoice.DigitalStorage ? CreateDigitalStorage(invoice) : null,
                        new EMail
                        {
                            Subject = invoice.EMailSubject,
                            Body = emailBodyAsBase64
                        });
                }
                else if (invoice.SendingMode == (int)SendingMode.AvailableOnHub)
                {
                    return this.flowFactory.Create(FlowType.StoreOnHub, invoice.DigitalStorage ? CreateDigitalStorage(invoice) : null);
                }
                throw new Exception("Non è stato possibile creare il flusso: modalità invio non definita");
            }
            else if (invoice.DocumentType == (int)QuanoTec.FE.Enumerations.DocumentType.Self || invoice.DocumentType == (int)QuanoTec.FE.Enumerations.DocumentType.Sending)
            {
                if (invoice.SendingMode == (int)SendingMode.Store)
                {
                    // StoreAsFile never gets digital storage settings.
                    return this.flowFactory.Create(FlowType.StoreAsFile);
                }
                else
                {
                    var flowType = FlowType.SdI;
                    return this.flowFactory.Create(flowType, invoice.DigitalStorage ? new DigitalStorage
                    {
                        InvoiceTaxPeriod = invoice.TaxPeriod.HasValue ? invoice.TaxPeriod.Value : 0,
                        InvoiceIssueDate = invoice.IssueDate.HasValue ? invoice.IssueDate.Value : DateTime.MinValue
                    } : null);
                }
            }
            throw new Exception("Non è stato possibile determinare il tipo di documento: tipo documento non definito");
        }

        internal DocumentState GetDocumentState(Invoice invoice)
        {
            var documentIdentity = new DocumentIdentity(invoice.GetHubId());
            return this.hubSender.GetDocumentState(documentIdentity);
        }

        /// <summary>
        /// A missing TaxPeriod becomes 0 and a missing IssueDate becomes DateTime.MinValue.
        /// </summary>
        private static DigitalStorage CreateDigitalStorage(Invoice invoice)
        {
            return new DigitalStorage
            {
                InvoiceTaxPeriod = invoice.TaxPeriod.HasValue ? invoice.TaxPeriod.Value : 0,
                InvoiceIssueDate = invoice.IssueDate.HasValue ? invoice.IssueDate.Value : DateTime.MinValue
            };
        }

        /// <summary>
        /// Produces one result per hub message. DateCreated is the local download time, not the
        /// message time.
        /// </summary>
        internal IEnumerable<SendingSdIResult> DownloadSendingSdIResults(Invoice invoice)
        {
            var results = new List<SendingSdIResult>();

            var hubId = invoice.GetHubId();
            var messages = this.hubSender.DownloadMessages(new DocumentIdentity(hubId));
            foreach (var message in messages)
            {
                var result = new SendingSdIResult()
                {
                    FileName = message.File.Metadata.Name,
                    ResultType = TranslateTipoMessaggioSdI(message),
                    FileContent = message.File.Content,
                    DateCreated = DateTime.Now
                };

                results.Add(result);
            }

            return results;
        }

        /// <summary>
        /// Only existingIds[0] is used, so an empty array throws IndexOutOfRangeException. It
        /// reuses the last sending or adds a new one; that new sending stays on the invoice even
        /// when the hub returns no state.
        /// </summary>
        public void RebuildDocumentState(IDocument document, string[] existingIds)
        {
            var invoice = document as Invoice;
            InvoiceSending sending = null;
            if (!invoice.HasSendings())
            {
                sending = invoice.CreateSending();
                invoice.Sendings.Add(sending);
            }
            else
            {
                sending = invoice.FindLastSending();
            }

            var documentState = this.hubSender.GetDocumentState(new DocumentIdentity(existingIds[0]));
            if (documentState != null)
            {
                invoice.State = (int)InvoicePAProcessingState.Uploaded;
                // Unlike SendDocument, this leaves invoice date, number and sending mode unset on
                // a newly created HubInvoice.
                if (sending.Hub == null)
                {
                    sending.Hub = new HubInvoice();
                }
                sending.Hub.HubId = documentState.DocumentIdentity.HubId;
                sending.Hub.StatusId = (int)documentState.StatusType;
                sending.Hub.StatusName = documentState.DisplayedStatusName;
                sending.Hub.Description = documentState.Description;
                sending.Hub.StatusChangeDate = documentState.StatusChangeDate;
            }
        }

        /// <summary>
        /// Sending state is updated first, so HasEndState() in UpdateProcessingState sees the
        /// values written here. Errors must not be null.
        /// </summary>
        public void UpdateDocumentState(InvoiceSending sending, DocumentState documentState)
        {
            UpdateSendingState(sending, documentState);
            UpdateProcessingState(sending, documentState);
            if (documentState.Errors.Count() > 0)
            {
                LogSendingErrors(sending.Invoice, documentState.Errors);
            }
        }

        private static void LogSendingErrors(Invoice invoice, IEnumerable<Error> errors)
        {
            // One log is opened per call and disposed after all errors are written.
            using (ILog log = LogFactory.CreateFELog())
            {
                foreach (var error in errors)
                {
                    log.AddError(error.Description, error.Source, error.Code, invoice.Id);
                }
            }
        }

        /// <summary>
        /// Status types not handled here leave invoice.State unchanged.
        /// </summary>
        private static void UpdateProcessingState(InvoiceSending sending, DocumentState documentState)
        {
            Invoice invoice = sending.Invoice;
            if (documentState.Flow.FlowType == FlowType.StoreOnHub)
            {
                switch (documentState.StatusType)
                {
                    case DocumentFlowStatusType.DocumentOnHubNotCertified:
                        invoice.State = (int)InvoicePAProcessingState.Certifying;
                        break;
                    case DocumentFlowStatusType.DocumentOnHubCertifiedOk:
                        invoice.State = (int)InvoicePAProcessingState.Certified;
                        break;
                    case DocumentFlowStatusType.DocumentOnHubPreservedOk:
                        invoice.State = (int)InvoicePAProcessingState.Preserved;
                        break;
                    case DocumentFlowStatusType.DocumentOnHubPreservedWithErrors:
                        invoice.State = (int)InvoicePAProcessingState.NotPreserved;
                        break;
                }
            }
            else if (documentState.Flow.FlowType == FlowType.SdI)
            {
                // A document sent to SdI is Ready, and becomes Sent only once the sending has
                // reached an end state.
                if (documentState.IsSentToSdI())
                {
                    invoice.State = (int)InvoicePAProcessingState.Ready;
                    if ((sending.HasEndState()))
                    {
                        invoice.State = (int)InvoicePAProcessingState.Sent;
                    }
                }
                else if (documentState.StatusType == DocumentFlowStatusType.NotSentToAgIDueToAnError)
                {
                    invoice.State = (int)InvoicePAProcessingState.Sent;
                }
            }
            else if (documentState.Flow.FlowType == FlowType.StoreAsFile)
            {
                if (documentState.StatusType == DocumentFlowStatusType.AsFileDeliveredOk)
                {
                    invoice.State = (int)InvoicePAProcessingState.Sent;
                }
            }
            else if (documentState.Flow.FlowType == FlowType.CourtesyMessageToEMail || documentState.Flow.FlowType == FlowType.CourtesyMessageToPec)
            {
                if (documentState.StatusType == DocumentFlowStatusType.CourtesyMessageDeliveredSuccessOnRecipientMail)
                {
                    invoice.State = (int)InvoicePAProcessingState.Delivered;
                }
            }
        }

        /// <summary>
        /// sending.Hub must not be null. ExternalStatus is replaced only when the hub reports one;
        /// otherwise the previous value is kept.
        /// </summary>
        private void UpdateSendingState(InvoiceSending sending, DocumentState documentState)
        {
            sending.Hub.StatusId = (int)documentState.StatusType;
            sending.Hub.StatusName = documentState.DisplayedStatusName;
            sending.Hub.Description = documentState.Description;
            sending.Hub.StatusChangeDate = documentState.StatusChangeDate;
            sending.Hub.InvoiceDate = documentState.DocumentMetadata.IssuedDate;
            sending.Hub.InvoiceNumber = documentState.DocumentMetadata.Number;
            sending.Hub.SendingMode = (int)GetSendingMode(documentState);
            if (documentState.ExternalState != null)
            {
                sending.Hub.ExternalStatus = new ExternalStatus
                {
                    Id = documentState.ExternalState.Id,
                    Name = documentState.ExternalState.Name,
                    Description = documentState.ExternalState.Description,
                    Source = documentState.ExternalState.Source
                };
            }
            sending.Hub.SignedFileName = documentState.FileMetadata.HubName;
            if (documentState.Flow.FlowType == FlowType.SdI)
            {
                sending.SdIId = documentState.FileMetadata.ExternalIdentification;
                // StatusId was just assigned above, so this tests the current hub status.
                if (sending.Hub.StatusId == (int)DocumentFlowStatusType.NotSentToAgIDueToAnError)
                {
                    sending.SendingState = (int)InvoicePASendingState.Error;
                }
                else
                {
                    if (documentState.IsSentToSdI())
                    {
                        sending.UpdateSendingState();
                    }
                }
            }
        }

        /// <summary>
        /// Any type code not listed gives 0.
        /// </summary>
        private int TranslateTipoMessaggioSdI(SdIMessage sdiResult)
        {
            var messageType = 0;
            switch (sdiResult.Type)
            {
                case "RC":
                    messageType = (int)SendingSdIResultType.RC;
                    break;
                case "NS":
                    messageType = (int)SendingSdIResultType.NS;
                    break;
                case "MC":
                    messageType = (int)SendingSdIResultType.MC;
                    break;
                case "NE":
                    messageType = (int)SendingSdIResultType.NE;
                    break;
                case "DT":
                    messageType = (int)SendingSdIResultType.DT;
                    break;
                case "AT":
                    messageType = (int)SendingSdIResultType.AT;
                    break;
                case "SE":
                    messageType = (int)SendingSdIResultType.SE;
                    break;
            }
            return messageType;
        }

        /// <summary>
        /// Matches by company code only; ApplicationName plays no part.
        /// </summary>
        public bool IsAlreadyAuthenticated(HubCredential hubCredential)
        {
            if (this.authenticatedHubCredentials.ContainsKey(hubCredential.CompanyCode))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Call only when IsAlreadyAuthenticated is false, because Dictionary.Add throws on a
        /// duplicate company code. If the hub call throws, no token is stored and nothing is
        /// cached.
        /// </summary>
        public void Authenticate(HubCredential hubCredential)
        {
            var credential = credentialsService.GetCredential(hubCredential.CompanyCode);
            string token = this.hubSender.Authenticate(credential, hubCredential.ApplicationName);
            credentialsService.UpdateSecurityToken(hubCredential.CompanyCode, token);
            this.authenticatedHubCredentials.Add(hubCredential.CompanyCode, true);
        }

        private void AttachPdf(Document hubDocument, Invoice invoice)
        {
            var pdfAttachment = invoice.ExtractPdfAttachment();
            if (pdfAttachment != null)
            {
                hubDocument.AddAttachment(new ZALVINIA.Hub.Model.File { Metadata = new FileMetadata { Type = FileType.PDF, Name = pdfAttachment.Name }, Content = pdfAttachment.Content });
            }
            else
            {
                throw new Exception("Allegato pdf non trovato");
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            // A second Dispose does nothing, because disposed is already set.
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.hubSender != null)
                    {
                        this.hubSender.Close();
                        this.hubSender = null;
                    }
                }

                disposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
