/*
 * Wraps a hub receiver client for incoming invoices. The constructor creates the client and a
 * credentials service. Each public method builds a document identity from the invoice's Hub.HubId
 * and makes one or more client calls. Authenticate logs in at most once per company code for the
 * life of the instance and stores the returned token through the credentials service. Accept and
 * reject change the invoice Status only in memory, so saving it is left to the caller. Faults from
 * listing and downloading are rethrown as plain exceptions whose Source names the method.
 */
using System.ServiceModel;
using System;
using System.Collections.Generic;
using ZALVINIA.Hub.Clients;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.Hub;

namespace QuanoTec.FE.CoreLibrary.B2B
{
    internal class AlbenixReceivingInvoiceServiceNew : IDisposable
    {
        private HubReceiverClient hubReceiver;
        private HubCredentialsService credentialsService;
        private bool disposed;

        /// <summary>
        /// Elenco delle credenziali per le quali è già stata eseguita l'autenticazione. Evita di eseguile più volte
        /// </summary>
        private Dictionary<string, bool> authenticatedHubCredentials = new Dictionary<string, bool>();

        public AlbenixReceivingInvoiceServiceNew()
        {
            hubReceiver = HubServicesFactory.CreateHubReceiverClient();
            credentialsService = new HubCredentialsService();
        }

        public string ServiceName
        {
            // The same display name for every instance, taken from the hub sending service type.
            get { return QuanoTec.FE.Enumerations.SendingServiceType.Hub.GetDisplayName(); }
        }

        /// <summary>
        /// Recupera tutte le fatture in arrivo cambiate dalla data passata come parametro.
        /// </summary>
        /// <param name="credential"></param>
        /// <param name="fromDate"></param>
        /// <returns></returns>
        public IEnumerable<ZALVINIA.Hub.Model.DocumentState> GetInvoicesChangedFrom(HubCredential credential, DateTime fromDate)
        {
            try
            {
                // default = utenza + -ALL, filtro su attivi e non attivi
                string recipientIdFromFilter = credential.CompanyId + "-ALL";

                // modifico la richiesta dei documenti cambiati raccolgo anche quelli che sono in stato non attivo (es.; in caso di nc notificata da fornitore non p.a. e mantenuta nella coda interna )
                var res = hubReceiver.GetDocumentsChangedFrom(new ZALVINIA.Hub.Model.DocumentFilter { RecipientId = recipientIdFromFilter, StatusActive = false }, fromDate);
                // The client's result is returned as is, with no paging or filtering here.
                return res;
            }
            catch (FaultException ex)
            {
                // deal with this specific fault
                string error = string.Format("GetInvoicesChangedFrom failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                // The fault is rewrapped with its message and kept as InnerException, and Source
                // is set to the method name. Exceptions that are not faults pass through
                // unchanged.
                throw new Exception(ex.Message, ex) { Source = "GetInvoicesChangedFrom" };

            }

        }

        /// <summary>
        /// Recupera contenuto della fattura.
        /// </summary>
        /// <param name="incomingInvoice">fattura per la quale recuperare il contenuto</param>
        public void DownloadIncomingInvoiceContent(IncomingInvoiceB2B incomingInvoice)
        {
            try
            {
                // Requires incomingInvoice.Hub to be set; the identity is built only from HubId.
                ZALVINIA.Hub.Model.DocumentIdentity documentIdentity = new ZALVINIA.Hub.Model.DocumentIdentity(incomingInvoice.Hub.HubId);
                ZALVINIA.Hub.Model.Document document = hubReceiver.DownloadDocument(documentIdentity);

                if (document != null)
                {
                    // Both the file and its content must be present. A missing document and
                    // missing content raise different messages.
                    if (document.File != null && document.File.Content != null)
                    {
                        IncomingInvoiceB2BFile file = new IncomingInvoiceB2BFile();
                        file.Name = document.File.Metadata.Name;
                        file.Content = document.File.Content;

                        // Appends the file, so calling this twice for the same invoice adds a
                        // second entry to Files.
                        incomingInvoice.Files.Add(file);
                        // Runs after the file is added, so the decoded content reflects the file
                        // just downloaded.
                        incomingInvoice.CalculateDecodedSignedFileContent();
                    }
                    else
                    {
                        throw new Exception("Non è stato possibile ottenere il contenuto del file con HubId " + incomingInvoice.Hub.HubId + ". Verificare che il servizio eRicevi di Albenix sia attivo.") { Source = "DownloadIncomingInvoiceContent" };
                    }
                }
                else
                {
                    throw new Exception("File non trovato con HubId " + incomingInvoice.Hub.HubId) { Source = "DownloadIncomingInvoiceContent" };
                }
            }
            catch (FaultException ex)
            {
                // deal with this specific fault
                string error = string.Format("DownloadIncomingInvoiceContent failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                throw new Exception(ex.Message, ex) { Source = "DownloadIncomingInvoiceContent" };

            }
        }

        public void ConfirmIncomingInvoiceDownload(IncomingInvoiceB2B incomingInvoice)
        {
            try
            {
                hubReceiver.ConfirmDocumentDownload(new ZALVINIA.Hub.Model.DocumentIdentity(incomingInvoice.Hub.HubId));
            }
            catch (FaultException<ZALVINIA.Hub.HubB2BWriteApi.ValidationException> ex)
            {
                // Only validation faults with code 400 or 406 are swallowed, so the call counts as
                // done. Other codes are rethrown, and other fault types are never caught here.
                if (ex.Detail.code != "400" && ex.Detail.code != "406")
                {
                    // 400 : impossibile confermare il DOWNLOAD se il documento è in uno stato finale
                    // 406 : impossibile confermare il DOWNLOAD se il documento è in uno stato permanente
                    throw;
                }
            }
        }

        /// <summary>
        /// Controlla l'esistenza della fattura sul Broker
        /// </summary>
        /// <param name="incomingInvoice">Fattura passiva da controllare</param>
        public void CheckDocumentExistsOnAlbenix(IncomingInvoiceB2B incomingInvoice)
        {
            // Returns nothing: a missing document is signalled only by this exception.
            if (!hubReceiver.DocumentExists(new ZALVINIA.Hub.Model.DocumentIdentity(incomingInvoice.Hub.HubId)))
            {
                throw new Exception("La fattura con HubId " + incomingInvoice.Hub.HubId + " non è stata trovata su Albenix")
                { Source = "UpdateReceivedIncomingInvoiceKeySource" };
            }
        }

        /// <summary>
        /// Invia notifica di accettazione o rifiuto fattura
        /// </summary>
        /// <param name="incomingInvoice">Fattura passiva</param>
        public void SendAcceptanceOrReject(IncomingInvoiceB2B incomingInvoice)
        {
            // Any status other than ReadyToAccept or ReadyToReject causes no hub call and no
            // change.
            if (incomingInvoice.Status == (short)QuanoTec.FE.Enumerations.IncomingInvoiceB2BStatus.ReadyToAccept)
            {
                AcceptIncomingInvoice(incomingInvoice);
            }
            else if (incomingInvoice.Status == (short)QuanoTec.FE.Enumerations.IncomingInvoiceB2BStatus.ReadyToReject)
            {
                RejectIncomingInvoice(incomingInvoice);
            }
        }

        /// <summary>
        /// Invia notifica di accettazione fattura
        /// </summary>
        /// <param name="incomingInvoice">Fattura passiva</param>
        public void AcceptIncomingInvoice(IncomingInvoiceB2B incomingInvoice)
        {
            var hubId = new ZALVINIA.Hub.Model.DocumentIdentity(incomingInvoice.Hub.HubId);
            // Download is confirmed before the notice. If either call throws, Status keeps its old
            // value because it is set only after both succeed.
            hubReceiver.ConfirmDocumentDownload(hubId);
            hubReceiver.AcceptDocument(hubId, incomingInvoice.NoticeDescription);
            incomingInvoice.Status = (short)QuanoTec.FE.Enumerations.IncomingInvoiceB2BStatus.Accepted;
        }

        /// <summary>
        /// Invia notifica di rifiuto fattura
        /// </summary>
        /// <param name="incomingInvoice">Fattura passiva</param>
        public void RejectIncomingInvoice(IncomingInvoiceB2B incomingInvoice)
        {
            var hubId = new ZALVINIA.Hub.Model.DocumentIdentity(incomingInvoice.Hub.HubId);
            // Same order as acceptance: confirm the download, send the rejection, then set Status
            // to Rejected in memory.
            hubReceiver.ConfirmDocumentDownload(hubId);
            hubReceiver.RejectDocument(hubId, incomingInvoice.NoticeDescription);
            incomingInvoice.Status = (short)QuanoTec.FE.Enumerations.IncomingInvoiceB2BStatus.Rejected;
        }

        /// <summary>
        /// Verifica se è già stato effettuato il login su Albenix - eRicevi
        /// </summary>
        public bool IsAlreadyAuthenticated(HubCredential hubCredential)
        {
            // Se è già stato effettuato il login
            if (authenticatedHubCredentials.ContainsKey(hubCredential.CompanyCode))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Effettua il login su Albenix - eRicevi
        /// </summary>
        public void Authenticate(HubCredential hubCredential)
        {
            if (IsAlreadyAuthenticated(hubCredential))
            {
                return;
            }

            // The token is stored before the company is recorded as logged in. If any call here
            // throws, nothing is recorded and the next call tries again.
            ZALVINIA.Hub.Model.Credential safeCredential = credentialsService.GetCredential(hubCredential.CompanyCode);

            string securityToken = hubReceiver.Authenticate(safeCredential, hubCredential.ApplicationName);

            // Aggiorna security token
            credentialsService.UpdateSecurityToken(hubCredential.CompanyCode, securityToken);

            // Aggiunge le credenziali all'elenco di quelle per le quali è stato effettuato il login
            authenticatedHubCredentials.Add(hubCredential.CompanyCode, true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    // Closes only the receiver client; credentialsService is left as is.
                    if (hubReceiver != null)
                    {
                        hubReceiver.Close();
                        hubReceiver = null;
                    }
                }
                disposed = true;
            }
        }

        public void Dispose()
        {
            // Later calls do nothing because of the disposed flag.
            Dispose(true);
        }
    }
}
