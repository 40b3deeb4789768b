/*
 * Sends outgoing invoices through the hub and follows them afterwards. SendDocument builds a
 * document bundle, with a flow that CreateFlow picks from the invoice's document type and sending
 * mode. It uploads the bundle and records the hub's answer in a new InvoiceSending.
 * RebuildDocumentState instead ties the invoice to a document already on the hub.
 * UpdateDocumentState reads the hub state of the last sending, sets sending and invoice states,
 * downloads the signed file and SdI messages, and logs hub errors. Every hub call is preceded by
 * Authenticate on the single hubSender client, which Dispose closes.
 */
using System;
using System.Linq;
using System.Text;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Clients.Exceptions;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Hub;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.SendingService.Exceptions;
using QuanoTec.FE.Enumerations;
using DocumentState = ZALVINIA.Hub.Model.DocumentState;
using File = ZALVINIA.Hub.Model.File;
using InvoiceState = QuanoTec.FE.Enumerations.DocumentState;

namespace QuanoTec.FE.CoreLibrary.B2B
{
    /// <summary>
    /// Hub implementation of ISendingDocumentService; each instance owns one sender client.
    /// </summary>
    internal class HubSendingInvoiceService : ISendingDocumentService, IDisposable
    {
        /// <summary>
        /// Hub client shared by every call of this instance; it is null after Dispose, so no method
        /// may be used then.
        /// </summary>
        private HubSenderClient hubSender;
        /// <summary>
        /// Builds the hub Flow objects returned by CreateFlow.
        /// </summary>
        private FlowFactory flowFactory;
        private HubCredentialsService credentialsService;

        #region private attributes

        /// <summary>
        /// To detect redundant calls
        /// </summary>
        private bool disposed;

        #endregion

        #region public properties

        public string ServiceName
        {
            get { return SendingServiceType.Hub.GetDisplayName(); }
        }

        #endregion

        #region constructor

        public HubSendingInvoiceService()
        {
            this.flowFactory = new FlowFactory();
            this.credentialsService = new HubCredentialsService();
            this.hubSender = HubServicesFactory.CreateHubSenderClient();
        }

        #endregion

        #region public methods

        /// <summary>
        /// The document is treated as an Invoice. The bundle gets a flow, transmitter, sender and
        /// recipient, plus one document holding the XML invoice; PEC and e-mail flows also get a
        /// PDF attachment. The client is authenticated only after the bundle is complete, just
        /// before upload.
        /// </summary>
        public void SendDocument(IDocument document)
        {
            Invoice invoice = document as Invoice;
            try
            {
                var hubDocumentBundle = new DocumentBundle();
                hubDocumentBundle.Flow = CreateFlow(invoice);
                hubDocumentBundle.Transmitter = new ZALVINIA.Hub.Model.Transmitter(invoice.TransmitterId);
                hubDocumentBundle.Sender = new ZALVINIA.Hub.Model.Sender(invoice.SenderId);
                // B2C flows never send an empty recipient: a null or empty RecipientId is replaced
                // by a fixed default code. Other flows pass RecipientId as it is.
                if (hubDocumentBundle.Flow.FlowType == FlowType.B2C)
                {
                    hubDocumentBundle.Recipient = new ZALVINIA.Hub.Model.Recipient(string.IsNullOrEmpty(invoice.RecipientId) ? "0000000" : invoice.RecipientId);
                }
                else
                {
                    hubDocumentBundle.Recipient = new ZALVINIA.Hub.Model.Recipient(invoice.RecipientId);
                }
                var uniqueNumber = invoice.CalculateUniqueNumber();

                var hubDocument = new Document((DateTime)invoice.InvoiceDate, uniqueNumber, null);
                hubDocument.File = new File()
                {
                    Metadata = new FileMetadata
                    {
                        Type = FileType.InvoicePA,
                        Name = invoice.XmlInvoicePAFileName
                    },
                    Content = invoice.XmlInvoicePA
                };

                // Only a resubmission sets File.HubId; a first sending leaves it unset.
                if (invoice.IsToResubmitOnAlbenix())
                {
                    //Ha già un HubId associato quindi è un reinvio
                    hubDocument.File.HubId = invoice.GetHubId();
                }

                //Aggiunta di nuovo invio alla lista degli invii
                InvoiceSending sending = invoice.CreateSending();
                // The sending is added to invoice.Sendings only once the hub returns a state
                // below; an upload that fails or returns nothing does not add it.
                sending.SendingServiceType = (int)SendingServiceType.Hub;

                // AttachPdf throws when the invoice has no PDF, so a PEC or e-mail invoice without
                // one is not uploaded by this method.
                if (hubDocumentBundle.Flow.FlowType == FlowType.PEC || hubDocumentBundle.Flow.FlowType == FlowType.EMail)
                {
                    //Se è perc o email allegare il pdf
                    this.AttachPdf(hubDocument, invoice);
                }

                hubDocumentBundle.AddDocument(hubDocument);
                Authenticate(invoice);
                //Invio richiesta a Hub
                var uploadDocumentBundleResult = this.hubSender.UploadDocumentBundle(hubDocumentBundle);
                //Salvataggio dati del nuovo invio
                if (uploadDocumentBundleResult != null)
                {
                    // Only the first returned state is read, matching the single document in the
                    // bundle. It marks the invoice Sent and fills the sending's Hub record, with
                    // the StatusType value cast straight to int.
                    DocumentState hubDocumentState = uploadDocumentBundleResult.DocumentsStates.FirstOrDefault();
                    if (hubDocumentState != null)
                    {
                        invoice.State = (int)InvoiceState.Sent;
                        sending.Hub = new HubInvoice();
                        sending.Hub.HubId = hubDocumentState.DocumentIdentity.HubId;
                        sending.Hub.StatusId = (int)hubDocumentState.StatusType;
                        sending.Hub.StatusName = hubDocumentState.StatusName;
                        sending.Hub.Description = hubDocumentState.Description;
                        sending.Hub.StatusChangeDate = hubDocumentState.StatusChangeDate;
                        sending.Hub.InvoiceDate = hubDocumentState.DocumentMetadata.IssuedDate;
                        sending.Hub.InvoiceNumber = hubDocumentState.DocumentMetadata.Number;
                        sending.Hub.SendingMode = (int)GetSendingMode(hubDocumentState);
                        invoice.Sendings.Add(sending);
                    }
                    else
                    {
                        throw new Exception("Non è stato possibile ottenere lo stato per il documento con Id " + invoice.Id);
                    }
                }
                else
                {
                    throw new Exception("Non è stato possibile ottenere il risultato dell'invio del documento con Id " + invoice.Id);
                }
            }
            catch (ZALVINIA.Hub.Clients.Exceptions.FileAlreadyLoadedException ex)
            {
                string message = string.Format("SendDocument failed - Code: {0} - Reason:{1}", ex.Code, ex.Message);
                // The client's duplicate-file error becomes the library's own
                // FileAlreadyLoadedException. It carries the XML file name, this service's name,
                // the original exception and the hub ids that exception reports. Other exceptions
                // propagate unchanged.
                throw new QuanoTec.FE.CoreLibrary.SendingService.Exceptions.FileAlreadyLoadedException(invoice.XmlInvoicePAFileName, this.ServiceName, ex, ex.HubIds) {Source = "Invio fattura" };
            }
        }

        /// <summary>
        /// Maps the flow type back to a sending mode. B2B gives AvailableOnHub and B2C gives SDI;
        /// PEC, EMail and Storage give PEC, EMail and Store. Any other flow gives Undefined.
        /// </summary>
        private static SendingMode GetSendingMode(DocumentState documentState)
        {
            if (documentState.Flow.FlowType == FlowType.B2B)
            {
                return SendingMode.AvailableOnHub;
            }
            else if (documentState.Flow.FlowType == FlowType.B2C)
            {
                return SendingMode.SDI;
            }
            else if (documentState.Flow.FlowType == FlowType.PEC)
            {
                return SendingMode.PEC;
            }
            else if (documentState.Flow.FlowType == FlowType.EMail)
            {
                return SendingMode.EMail;
            }
            else if (documentState.Flow.FlowType == FlowType.Storage)
            {
                return SendingMode.Store;
            }
            {
                return SendingMode.Undefined;
            }
        }

        /// <summary>
        /// Chooses the flow from the document type and the sending mode. Services documents go by
        /// PEC or e-mail (with subject and encoded body) or stay on the hub as B2B; any other mode
        /// throws. InvoiceTD01 and Invoice documents use Storage when the mode is Store and B2C for
        /// every other mode, including PEC, EMail and AvailableOnHub. Other document types throw.
        /// DigitalStorage data is added only when invoice.DigitalStorage is true, and the Storage
        /// flow is created without it.
        /// </summary>
        private Flow CreateFlow(Invoice invoice)
        {
            if (invoice.DocumentType == (int)DocumentType.Services)
            {
                if (invoice.SendingMode == (int)SendingMode.PEC || invoice.SendingMode == (int)SendingMode.EMail)
                {
                    //Invio su Hub - su Posta Elettronica
                    FlowType flowType = FlowType.EMail;
                    if (invoice.SendingMode == (int)SendingMode.PEC)
                    {
                        flowType = FlowType.PEC;
                        //Invio su Hub - su Posta Elettronica Certificata
                    }
                    string encodedEmailBody = null;
                    if (invoice.EMailBody != null)
                    {
                        // The body is sent as Base64 of its UTF-8 bytes, e.g. "Hi" becomes "SGk=";
                        // a null body stays null and an empty one becomes an empty string.
                        encodedEmailBody = Convert.ToBase64String(Encoding.UTF8.GetBytes(invoice.EMailBody));
                    }

                    return this.flowFactory.Create(flowType,
                        invoice.DigitalStorage ? this.CreateDigitalStorage(invoice) : null,
                        new EMail() { Subject = invoice.EMailSubject, Body = encodedEmailBody });  // Invio su Hub - su Posta Elettronica + Conservazione digitale
                }
                else if (invoice.SendingMode == (int)SendingMode.AvailableOnHub)
                {
                    //Su Hub
                    return this.flowFactory.Create(FlowType.B2B,
                        invoice.DigitalStorage ? this.CreateDigitalStorage(invoice) : null); // Flusso Hub
                }
                else
                {
                    throw new Exception("Non è stato possibile creare il flusso: modalità invio non definita");
                }
            }
            else if (invoice.DocumentType == (int)DocumentType.InvoiceTD01 || invoice.DocumentType == (int)DocumentType.Invoice)
            {
                if (invoice.SendingMode == (int)SendingMode.Store)
                {
                    //Conservazione sostitutiva
                    return this.flowFactory.Create(FlowType.Storage);
                }
                else
                {
                    //In tutti gli altri casi il flusso è B2C
                    FlowType flowType = FlowType.B2C;
                    // Builds the same DigitalStorage values as CreateDigitalStorage, written out
                    // inline.
                    return this.flowFactory.Create(flowType, invoice.DigitalStorage ? new DigitalStorage()
                    {
                        InvoiceTaxPeriod = invoice.TaxPeriod.HasValue ? invoice.TaxPeriod.Value : default(int),
                        InvoiceIssueDate = invoice.IssueDate.HasValue ? invoice.IssueDate.Value : DateTime.MinValue
                    } : null); // Flusso B2C
                }
            }
            else
            {
                throw new Exception("Non è stato possibile determinare il tipo di documento: tipo documento non definito");
            }
        }

        /// <summary>
        /// A missing tax period becomes 0 and a missing issue date becomes DateTime.MinValue.
        /// </summary>
        private DigitalStorage CreateDigitalStorage(Invoice invoice)
        {
            return new DigitalStorage()
            {
                InvoiceTaxPeriod = invoice.TaxPeriod.HasValue ? invoice.TaxPeriod.Value : default(int),
                InvoiceIssueDate = invoice.IssueDate.HasValue ? invoice.IssueDate.Value : DateTime.MinValue
            };
        }

        /// <summary>
        /// Ties the invoice to a document the hub already holds, addressed by existingIds[0]; later
        /// ids are ignored and an empty array throws IndexOutOfRangeException. It reuses the last
        /// sending or creates and adds a first one. When the hub has a state, it marks the invoice
        /// Sent and fills the Hub record, creating it if needed. With no state nothing else
        /// changes, but a sending created above stays in the list.
        /// </summary>
        public void RebuildDocumentState(IDocument document, string[] existingIds)
        {
            Invoice invoice = document as Invoice;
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
            Authenticate(invoice);
            var hubDocumentState = this.hubSender.GetDocumentState(new DocumentIdentity(existingIds[0]));
            if (hubDocumentState != null)
            {
                invoice.State = (int)InvoiceState.Sent;
                if (sending.Hub == null)
                {
                    sending.Hub = new HubInvoice();
                }
                sending.Hub.HubId = hubDocumentState.DocumentIdentity.HubId;
                sending.Hub.StatusId = (int)hubDocumentState.StatusType;
                sending.Hub.StatusName = hubDocumentState.StatusName;
                sending.Hub.Description = hubDocumentState.Description;
                sending.Hub.StatusChangeDate = hubDocumentState.StatusChangeDate;
                sending.Hub.SendingMode = (int)GetSendingMode(hubDocumentState);
            }
        }

        /// <summary>
        /// Refreshes the last sending from the hub and returns true when a state was read. Without
        /// any sending it returns false and makes no hub call. The last sending must already have a
        /// Hub record with its HubId. A missing hub state throws, naming the invoice and hub id.
        /// </summary>
        public bool UpdateDocumentState(IDocument document)
        {
            Invoice invoice = document as Invoice;
            bool documentStateUpdated = false;
            InvoiceSending sending = invoice.FindLastSending();
            if (sending != null)
            {
                Authenticate(invoice);
                var hubDocumentState = this.hubSender.GetDocumentState(new DocumentIdentity(sending.Hub.HubId));
                if (hubDocumentState != null)
                {
                    // Here StatusId takes the HubIdStatus produced by TranslateDocumentFlowStatus.
                    sending.Hub.StatusId = (int)TranslateDocumentFlowStatus(hubDocumentState);
                    sending.Hub.StatusName = hubDocumentState.StatusName;
                    sending.Hub.Description = hubDocumentState.Description;
                    sending.Hub.StatusChangeDate = hubDocumentState.StatusChangeDate;
                    sending.Hub.InvoiceDate = hubDocumentState.DocumentMetadata.IssuedDate;
                    sending.Hub.InvoiceNumber = hubDocumentState.DocumentMetadata.Number;
                    sending.Hub.SendingMode = (int)GetSendingMode(hubDocumentState);
                    // An absent external state leaves any ExternalStatus stored earlier in place.
                    if (hubDocumentState.ExternalState != null)
                    {
                        sending.Hub.ExternalStatus = new ExternalStatus()
                        {
                            Id = hubDocumentState.ExternalState.Id,
                            Name = hubDocumentState.ExternalState.Name,
                            Description = hubDocumentState.ExternalState.Description,
                            Source = hubDocumentState.ExternalState.Source
                        };
                    }
                    //download della fatture firmata
                    if (string.IsNullOrEmpty(sending.Hub.SignedFileName))
                    {
                        // The signed file is fetched on each refresh until one is stored, and only
                        // once the hub reports the document signed.
                        DownloadSignedFile(sending, hubDocumentState);
                    }

                    //aggiornare gli stati dell'invoice
                    if (hubDocumentState.Flow.FlowType == FlowType.B2B)
                    {
                        // For B2B flows only Sent, ReceivedByRecipient, Accepted and Refused
                        // change the invoice state; other hub states leave it as it was.
                        if (hubDocumentState.StatusType == DocumentFlowStatusType.Sent)
                        {
                            invoice.State = (int)InvoiceState.SentToRecipient;
                        }
                        else if (hubDocumentState.StatusType == DocumentFlowStatusType.ReceivedByRecipient)
                        {
                            invoice.State = (int)InvoiceState.ReceivedByRecipient;
                        }
                        else if (hubDocumentState.StatusType == DocumentFlowStatusType.Accepted)
                        {
                            invoice.State = (int)InvoiceState.AcceptedByRecipient;
                        }
                        else if (hubDocumentState.StatusType == DocumentFlowStatusType.Refused)
                        {
                            invoice.State = (int)InvoiceState.Refused;
                        }
                    }
                    else if (hubDocumentState.Flow.FlowType == FlowType.B2C)
                    {
                        // B2C sendings copy the file's external identification as SdIId on every
                        // refresh, before the SdI status is checked.
                        sending.SdIId = hubDocumentState.FileMetadata.ExternalIdentification;
                        if (hubDocumentState.IsSentToSdI())
                        {
                            invoice.State = (int)InvoiceState.SentToSdI;
                            // Newly arrived SdI messages are stored first. When UpdateSendingState
                            // then returns true and the sending has reached an end state, the
                            // invoice is set to RejectedBySdI; otherwise it stays SentToSdI.
                            UpdateSdIResults(sending, hubDocumentState);
                            if (sending.UpdateSendingState() && sending.HasEndState())
                            {
                                invoice.State = (int)InvoiceState.RejectedBySdI;
                            }
                        }
                        else if (hubDocumentState.StatusType == DocumentFlowStatusType.RejectedByAlbenix)
                        {
                            // A document the hub itself rejected is also recorded as RejectedBySdI
                            // on the invoice.
                            invoice.State = (int)InvoiceState.RejectedBySdI;
                        }
                    }
                    else if (hubDocumentState.Flow.FlowType == FlowType.PEC || hubDocumentState.Flow.FlowType == FlowType.EMail)
                    {
                        // For PEC and e-mail flows only the Sent status changes the invoice, to
                        // SentByEMail.
                        if (hubDocumentState.StatusType == DocumentFlowStatusType.Sent)
                        {
                            invoice.State = (int)InvoiceState.SentByEMail;
                        }
                    }

                    // Every hub error is written to the log with the invoice id, and the log is
                    // disposed once all are written.
                    if (hubDocumentState.Errors.Count() > 0)
                    {
                        using (ILog log = LogFactory.CreateFELog())
                        {
                            foreach (var error in hubDocumentState.Errors)
                            {
                                log.AddError(error.Description, error.Source, error.Code, invoice.Id);
                            }
                        }
                    }

                    documentStateUpdated = true;
                }
                else
                {
                    throw new Exception("Non è stato possibile ottenere lo stato per il documento con Id " + invoice.Id + ". HubId: " + sending.Hub.HubId);
                }
            }
            return documentStateUpdated;
        }

        /// <summary>
        /// Translates each hub flow status to the HubIdStatus of the same name (Refused maps to
        /// Refuse); any status not listed gives Undefined.
        /// </summary>
        private static HubIdStatus TranslateDocumentFlowStatus(DocumentState documentState)
        {
            var hubIdStatus = HubIdStatus.Undefined;
            switch (documentState.StatusType)
            {
                case DocumentFlowStatusType.Loaded:
                    hubIdStatus = HubIdStatus.Loaded;
                    break;

                case DocumentFlowStatusType.Registered:
                    hubIdStatus = HubIdStatus.Registered;
                    break;

                case DocumentFlowStatusType.Verified:
                    hubIdStatus = HubIdStatus.Verified;
                    break;

                case DocumentFlowStatusType.RejectedByAlbenix:
                    hubIdStatus = HubIdStatus.RejectedByAlbenix;
                    break;

                case DocumentFlowStatusType.Signed:
                    hubIdStatus = HubIdStatus.Signed;
                    break;

                case DocumentFlowStatusType.AvailableOnHub:
                    hubIdStatus = HubIdStatus.AvailableOnHub;
                    break;

                case DocumentFlowStatusType.ReceivedByRecipient:
                    hubIdStatus = HubIdStatus.ReceivedByRecipient;
                    break;

                case DocumentFlowStatusType.Sent:
                    hubIdStatus = HubIdStatus.Sent;
                    break;

                case DocumentFlowStatusType.TakenOver:
                    hubIdStatus = HubIdStatus.TakenOver;
                    break;

                case DocumentFlowStatusType.Error:
                    hubIdStatus = HubIdStatus.Error;
                    break;

                case DocumentFlowStatusType.Accepted:
                    hubIdStatus = HubIdStatus.Accepted;
                    break;

                case DocumentFlowStatusType.Refused:
                    hubIdStatus = HubIdStatus.Refuse;
                    break;

                case DocumentFlowStatusType.Undeliverable:
                    hubIdStatus = HubIdStatus.Undeliverable;
                    break;

                case DocumentFlowStatusType.NoAnswer:
                    hubIdStatus = HubIdStatus.NoAnswer;
                    break;

                case DocumentFlowStatusType.Delivered:
                    hubIdStatus = HubIdStatus.Delivered;
                    break;

                case DocumentFlowStatusType.FailedDelivery:
                    hubIdStatus = HubIdStatus.FailedDelivery;
                    break;

                case DocumentFlowStatusType.RejectedBySdI:
                    hubIdStatus = HubIdStatus.RejectedBySdI;
                    break;

                default:
                    break;
            }
            return hubIdStatus;
        }

        /// <summary>
        /// Downloads all SdI messages of the document on each call and keeps only those the invoice
        /// does not already have. FileName is set before the SdIResultExists check, which receives
        /// the partly built result. Only new results get their type, content and local creation
        /// time and are added. Returns true when at least one was added.
        /// </summary>
        private bool UpdateSdIResults(InvoiceSending sending, DocumentState documentState)
        {
            bool sdiResultsUpdated = false;
            var sdiResults = this.hubSender.DownloadMessages(documentState.DocumentIdentity);
            foreach (var sdiResult in sdiResults)
            {
                var sendingSdIResult = sending.CreateSendingSdIResult();
                sendingSdIResult.FileName = sdiResult.File.Metadata.Name;
                if (!sending.Invoice.SdIResultExists(sendingSdIResult))
                {
                    sendingSdIResult.ResultType = this.TranslateTipoMessaggioSdI(sdiResult);
                    sendingSdIResult.FileContent = sdiResult.File.Content;
                    sendingSdIResult.DateCreated = DateTime.Now;
                    sending.SendingSdIResults.Add(sendingSdIResult);
                    sdiResultsUpdated = true;
                }
            }
            return sdiResultsUpdated;
        }

        /// <summary>
        /// Translates the message's two-letter type code into a FatturaPATipoMessaggioSdI value,
        /// e.g. "NS" gives NotificaDiScarto; an unknown or differently cased code gives Undefined.
        /// </summary>
        private int TranslateTipoMessaggioSdI(SdIMessage sdiResult)
        {
            var sdiResultType = (int)FatturaPATipoMessaggioSdI.Undefined;

            switch (sdiResult.Type)
            {
                case "RC":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.RicevutaDiConsegna;
                    break;
                case "NS":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.NotificaDiScarto;
                    break;
                case "MC":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.MancataConsegna;
                    break;
                case "NE":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.NotificaEsito;
                    break;
                case "DT":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.DecorrenzaTermini;
                    break;
                case "AT":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.AttestazioneTrasmissione;
                    break;
                case "SE":
                    sdiResultType = (int)FatturaPATipoMessaggioSdI.Scarto;
                    break;

                default:
                    break;
            }
            return sdiResultType;
        }

        /// <summary>
        /// Stores the signed file only when none is stored yet and the hub state reports it signed.
        /// The stored name is the hub file name taken from the downloaded document's own state. A
        /// null document or file leaves the sending unchanged.
        /// </summary>
        private void DownloadSignedFile(InvoiceSending sending, DocumentState documentState)
        {
            if (string.IsNullOrEmpty(sending.Hub.SignedFileName) && documentState.IsSigned())
            {
                var document = this.hubSender.DownloadDocument(documentState.DocumentIdentity);
                if (document != null && document.File != null)
                {
                    sending.Hub.SignedFileName = document.DocumentState.FileMetadata.HubName;
                    sending.Hub.SignedFileContent = document.File.Content;
                }
            }
        }



        /// <summary>
        /// Runs before each hub call: gets the credential for the invoice's company, logs the
        /// client in for its application and saves the returned token.
        /// </summary>
        private void Authenticate(Invoice invoice)
        {
            Credential credential = credentialsService.GetCredential(invoice.CompanyCode);
            var securityToken = hubSender.Authenticate(credential, invoice.ApplicationName);
            credentialsService.UpdateSecurityToken(invoice.CompanyCode, securityToken);
        }

        /// <summary>
        /// Adds the invoice's PDF as a support attachment; with no PDF it throws, so SendDocument
        /// stops before authenticating or uploading.
        /// </summary>
        private void AttachPdf(Document hubDocument, Invoice invoice)
        {
            var pdfAttach = invoice.ExtractPdfAttachment();
            if (pdfAttach != null)
            {
                var hubFile = new File()
                {
                    Metadata = new FileMetadata
                    {
                        Type = FileType.PdfSupport, // Allegato pdf
                        Name = pdfAttach.Name
                    },
                    Content = pdfAttach.Content
                };
                hubDocument.AddAttachment(hubFile);
            }
            else
            {
                throw new Exception("Allegato pdf non trovato");
            }
        }

        #endregion

        #region Disposable Implementation

        /// <summary>
        /// Closes the client once; further calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing && this.hubSender != null)
                {
                    this.hubSender.Close();
                    this.hubSender = null;
                }
                this.disposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }

        #endregion

    }
}
