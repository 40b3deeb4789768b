/*
 * Pulls incoming invoices from the hub for a company and keeps them in step with it.
 * ReceiveIncomingInvoices turns hub document states into new IncomingInvoiceB2B records.
 * DownloadIncomingInvoiceContent then attaches each record's file and derives its fields and
 * KeySource. Later calls confirm, share or refresh a record, or send its acceptance or rejection.
 * Every hub call is preceded by Authenticate, which logs the one shared hubReceiver client in with
 * the company's stored credential. Records made by CreateIncomingInvoice carry Hub.HubId, and all
 * later calls address the document by it; the download looks the document up by ExternalId
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.CoreLibrary.Hub;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using DocumentState = ZALVINIA.Hub.Model.DocumentState;

namespace QuanoTec.FE.CoreLibrary.B2B
{
    /// <summary>
    /// Receiving side of the hub exchange, used as a disposable wrapper around one receiver client.
    /// </summary>
    internal class AlbenixReceivingInvoiceService : IDisposable
    {
        /// <summary>
        /// Hub client shared by every call of this instance; Dispose closes it and sets it to null,
        /// so no method may be used after disposal.
        /// </summary>
        private HubReceiverClient hubReceiver;
        /// <summary>
        /// Supplies each company's stored credential and receives the security token returned by
        /// each login.
        /// </summary>
        private HubCredentialsService credentialsService;
        private bool disposed;

        #region public properties

        public string ServiceName
        {
            get { return SendingServiceType.Hub.GetDisplayName(); }
        }

        #endregion

        #region constructor

        public AlbenixReceivingInvoiceService()
        {
            hubReceiver = HubServicesFactory.CreateHubReceiverClient();
            credentialsService = new HubCredentialsService();
        }

        #endregion

        #region public methods

        /// <summary>
        /// Merges two hub lists: documents reported as available, and those whose time limit
        /// expired since the last stored incoming date. It keeps only B2B and B2C flows and builds
        /// one new record per state. The records are not saved here and carry no file content yet.
        /// Hub faults are rethrown as a plain Exception with the same message, the fault as inner
        /// exception and a fixed Source text; other exceptions pass through unchanged.
        /// </summary>
        public IEnumerable<IncomingInvoiceB2B> ReceiveIncomingInvoices(string companyCode, string applicationName)
        {
            List<IncomingInvoiceB2B> incomingInvoices;
            try
            {
                incomingInvoices = new List<IncomingInvoiceB2B>();

                this.Authenticate(companyCode, applicationName);


                var documentStates = new List<DocumentState>();
                documentStates.AddRange(this.hubReceiver.GetAvailableDocumentsStates());
                // With no stored date, the lower bound of the expired-documents query falls back
                // to DateTime.MinValue.
                var lastIncomingDate = HubSettings.GetLastIncomingDate();
                if (lastIncomingDate != null)
                {
                    documentStates.AddRange(this.hubReceiver.GetExpiredTimeLimitDocumentsStates((DateTime)lastIncomingDate));
                }
                else
                {
                    documentStates.AddRange(this.hubReceiver.GetExpiredTimeLimitDocumentsStates(DateTime.MinValue));
                }

                var b2bInvoices = from p in documentStates
                                  where p.Flow.FlowType == FlowType.B2B || p.Flow.FlowType == FlowType.B2C
                                  select p;
                foreach (var b2bInvoice in b2bInvoices)
                {
                    var incomingInvoice = AlbenixReceivingInvoiceService.CreateIncomingInvoice(companyCode, applicationName, b2bInvoice);
                    incomingInvoices.Add(incomingInvoice);
                }
            }
            catch (System.ServiceModel.FaultException ex)
            {
                string message = string.Format("ReceiveIncomingInvoices failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                throw new Exception(ex.Message, ex) { Source = "Acquisizione fatture in arrivo" };
            }
            return incomingInvoices;
        }

        /// <summary>
        /// Fills an invoice that already exists with its hub file. The hub state is looked up by
        /// the ExternalId computed from the invoice, so CalculateExternalId must run first. If the
        /// hub has no state or no document, the invoice gets no file and no error is raised. Faults
        /// are wrapped as in ReceiveIncomingInvoices.
        /// </summary>
        public void DownloadIncomingInvoiceContent(string companyCode, string applicationName, IncomingInvoiceB2B incomingInvoice)
        {
            try
            {
                this.Authenticate(companyCode, applicationName);

                incomingInvoice.CalculateExternalId();

                var documentState = this.hubReceiver.GetDocumentState(new DocumentIdentity(incomingInvoice.ExternalId));
                if (documentState != null)
                {
                    var document = this.hubReceiver.DownloadDocument(documentState.DocumentIdentity);
                    if (document != null)
                    {
                        var incomingInvoiceB2BFile = new IncomingInvoiceB2BFile()
                        {
                            Name = document.File.Metadata.Name,
                            Content = document.File.Content
                        };

                        // The file is added before the Calculate steps below, which run in this
                        // fixed order; SetKeySource comes last, so it reads InvoiceDate,
                        // InvoiceNumber and SupplierTaxId as those steps leave them.
                        incomingInvoice.Files.Add(incomingInvoiceB2BFile);

                        //calcolo del campo contenente il flusso di fattura decodificata
                        incomingInvoice.CalculateDecodedSignedFileContent();

                        //Calcolo degli attributi di interesse di una Fattura PA
                        incomingInvoice.CalculateFatturaPAFields();

                        incomingInvoice.CalculateDocumentType();

                        AlbenixReceivingInvoiceService.SetKeySource(incomingInvoice);
                    }
                }
            }
            catch (System.ServiceModel.FaultException ex)
            {
                string message = string.Format("DownloadIncomingInvoiceContent failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                throw new Exception(ex.Message, ex) { Source = "Acquisizione fatture in arrivo" };
            }
        }

        /// <summary>
        /// Addresses the document by Hub.HubId, so the invoice needs the Hub record set by
        /// CreateIncomingInvoice.
        /// </summary>
        public void ConfirmIncomingInvoiceReceipt(IncomingInvoiceB2B incomingInvoice)
        {
            this.Authenticate(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName);

            this.ConfirmDocumentDownload(new DocumentIdentity(incomingInvoice.Hub.HubId));
        }

        /// <summary>
        /// Shares the hub document with the accountant named by AccountantId; the flag is set only
        /// after the hub call returns, so a failing call leaves it unchanged.
        /// </summary>
        public void ShareIncomingInvoice(IncomingInvoiceB2B incomingInvoice)
        {
            this.Authenticate(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName);

            hubReceiver.ShareDocument(new DocumentIdentity(incomingInvoice.Hub.HubId), new Accountant(incomingInvoice.AccountantId));
            incomingInvoice.SharedWithAccountant = true;
        }

        /// <summary>
        /// Returns false and changes nothing when the hub has no state for the document. Otherwise
        /// it recomputes the FatturaPA fields, copies the status id, name, change date, rejected
        /// notice and description into Hub, and then calls UpdateStatus.
        /// </summary>
        public bool UpdateIncomingInvoiceState(IncomingInvoiceB2B incomingInvoice)
        {
            this.Authenticate(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName);

            var newDocumentState = this.hubReceiver.GetDocumentState(new DocumentIdentity(incomingInvoice.Hub.HubId));
            if (newDocumentState != null)
            {
                //Calcolo degli attributi di interesse di una Fattura PA
                incomingInvoice.CalculateFatturaPAFields();

                incomingInvoice.Hub.StatusId = (int)newDocumentState.StatusType;
                incomingInvoice.Hub.StatusName = newDocumentState.StatusName;
                incomingInvoice.Hub.StatusChangeDate = newDocumentState.StatusChangeDate;
                incomingInvoice.Hub.NoticeRejected = newDocumentState.NoticeRejected;
                incomingInvoice.Hub.Description = newDocumentState.Description;

                incomingInvoice.UpdateStatus();

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes KeySource only while the hub still has the document; otherwise returns false
        /// without touching the invoice.
        /// </summary>
        public bool UpdateReceivedIncomingInvoiceKeySource(IncomingInvoiceB2B incomingInvoice)
        {
            this.Authenticate(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName);

            if (this.hubReceiver.DocumentExists(new DocumentIdentity(incomingInvoice.Hub.HubId)))
            {
                AlbenixReceivingInvoiceService.SetKeySource(incomingInvoice);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Builds "date*;*number*;*supplier tax id" with the date as dd/MM/yyyy and stores it
        /// encrypted in KeySource. Nothing is set when the date or the number is missing. A null
        /// SupplierTaxId just ends the string after the last separator.
        /// </summary>
        private static void SetKeySource(IncomingInvoiceB2B incomingInvoice)
        {
            if (incomingInvoice.InvoiceDate == null || string.IsNullOrEmpty(incomingInvoice.InvoiceNumber))
            {
                return;
            }

            string keySource = incomingInvoice.InvoiceDate.Value.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "*;*" + incomingInvoice.InvoiceNumber.ToString() + "*;*" + incomingInvoice.SupplierTaxId;

            incomingInvoice.KeySource = Crypto.Encrypt(keySource, "<KEY_SOURCE_PASSWORD>");
        }

        /// <summary>
        /// Only ToBeAccepted and ToBeRejected lead to a hub call; any other status returns without
        /// authenticating or contacting the hub.
        /// </summary>
        public void SendAcceptanceOrReject(IncomingInvoiceB2B incomingInvoice)
        {
            if (incomingInvoice.Status == (int)IncomingInvoiceB2BStatus.ToBeAccepted)
            {
                this.AcceptIncomingInvoice(incomingInvoice);
            }
            else if (incomingInvoice.Status == (int)IncomingInvoiceB2BStatus.ToBeRejected)
            {
                this.RejectIncomingInvoice(incomingInvoice);
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Confirms the download before sending the acceptance, with NoticeDescription as the
        /// notice text.
        /// </summary>
        private void AcceptIncomingInvoice(IncomingInvoiceB2B incomingInvoice)
        {
            this.Authenticate(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName);

            var documentIdentity = new DocumentIdentity(incomingInvoice.Hub.HubId);
            this.ConfirmDocumentDownload(documentIdentity);
            hubReceiver.AcceptDocument(documentIdentity, incomingInvoice.NoticeDescription);
        }

        /// <summary>
        /// Same sequence as AcceptIncomingInvoice: the download is confirmed first, then the
        /// rejection is sent with NoticeDescription.
        /// </summary>
        private void RejectIncomingInvoice(IncomingInvoiceB2B incomingInvoice)
        {
            this.Authenticate(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName);

            var documentIdentity = new DocumentIdentity(incomingInvoice.Hub.HubId);
            this.ConfirmDocumentDownload(documentIdentity);
            hubReceiver.RejectDocument(documentIdentity, incomingInvoice.NoticeDescription);
        }

        /// <summary>
        /// As in ReceivedInvoicesDownloader, validation faults with code 400 or 406 (a download
        /// already confirmed, or a document in a final state) are swallowed, so confirming can be
        /// repeated without failing; every other fault is rethrown.
        /// </summary>
        private void ConfirmDocumentDownload(DocumentIdentity documentIdentity)
        {
            try
            {
                this.hubReceiver.ConfirmDocumentDownload(documentIdentity);
            }
            catch (System.ServiceModel.FaultException<ZALVINIA.Hub.HubB2BWriteApi.ValidationException> ex)
            {
                if (ex.Detail.code != "400" && ex.Detail.code != "406")
                    throw;
            }
        }

        /// <summary>
        /// Maps one hub state to a new record with a fresh GUID Id. Status is NoAnswer when the hub
        /// state is NoAnswer and FirstDownload for every other state. An SDI flow stores the file's
        /// external identification as SdIId, a plain B2B flow fixes DocumentType to Services, and
        /// other flows set neither. Hub keeps the HubId and status data that the later calls rely
        /// on.
        /// </summary>
        private static IncomingInvoiceB2B CreateIncomingInvoice(string companyCode, string applicationName, DocumentState documentState)
        {
            var incomingInvoice = new IncomingInvoiceB2B()
            {
                Id = Guid.NewGuid().ToString(),
                DateReceived = documentState.DeliveryDate,
                Status = (documentState.StatusType == DocumentFlowStatusType.NoAnswer) ? (int)IncomingInvoiceB2BStatus.NoAnswer : (int)IncomingInvoiceB2BStatus.FirstDownload,
                ApplicationName = applicationName,
                CompanyCode = companyCode,
                InvoiceDate = documentState.DocumentMetadata.IssuedDate,
                InvoiceNumber = documentState.DocumentMetadata.Number
            };

            if (documentState.Flow.IsSDI())
            {
                incomingInvoice.SdIId = documentState.FileMetadata.ExternalIdentification;
            }
            else if (documentState.Flow.IsB2B())
            {
                incomingInvoice.DocumentType = (int)QuanoTec.FE.Enumerations.DocumentType.Services;
            }

            incomingInvoice.Hub = new HubIncomingInvoiceB2B()
            {
                HubId = documentState.DocumentIdentity.HubId,
                StatusId = (int)documentState.StatusType,
                StatusName = documentState.StatusName,
                StatusChangeDate = documentState.StatusChangeDate,
                RecipientId = documentState.Recipient.Id,
                NoticeRejected = documentState.NoticeRejected
            };

            return incomingInvoice;
        }

        /// <summary>
        /// Runs before every hub call: fetches the company's credential, logs the client in for the
        /// application and stores the returned token back.
        /// </summary>
        private void Authenticate(string companyCode, string applicationName)
        {
            Credential credential = credentialsService.GetCredential(companyCode);
            var securityToken = hubReceiver.Authenticate(credential, applicationName);
            credentialsService.UpdateSecurityToken(companyCode, securityToken);
        }
        #endregion

        #region Disposable Implementation

        /// <summary>
        /// Closes the client once; repeat calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing && this.hubReceiver != null)
                {
                    this.hubReceiver.Close();
                    this.hubReceiver = null;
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
