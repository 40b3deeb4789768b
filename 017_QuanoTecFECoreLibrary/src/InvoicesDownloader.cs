/*
 * Downloads the SdI messages and the signed file of an invoice identified by its hub id, using one
 * hub sender client created in the constructor. Each public method wraps the identity's HubId in a
 * DocumentIdentity, calls the client, and converts the hub model into library types. Disposing
 * closes the client and sets it to null, so the instance cannot be used afterwards.
 */
using System;
using System.Collections.Generic;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Albenix;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    public class InvoicesDownloader : IDisposable
    {
        private bool disposed = false;
        private Account account;
        private IHubSenderClient hubSender;

        /// <summary>
        /// Crea una nuova instanza della classe InvoicesDownloader
        /// </summary>
        /// <param name="servicesEndpoints">Endpoint dei servizi Hub con i quali interagire</param>
        /// <param name="account">Credenziali di accesso al servizio</param>
        public InvoicesDownloader(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;
            this.hubSender = SenderServiceFactory.Create(servicesEndpoints, account);
        }

        /// <summary>
        /// Scarica i messaggi SdI relativi alla fattura
        /// </summary>
        public IEnumerable<SendingSdIResult> DownloadSendingSdIResults(InvoiceIdentity identity)
        {
            var resultList = new List<SendingSdIResult>();
            // Each hub message becomes one SendingSdIResult, in the same order; an empty download
            // gives an empty list.
            var hubResultList = hubSender.DownloadMessages(new DocumentIdentity(identity.HubId));
            foreach (var sdiResult in hubResultList)
            {
                resultList.Add(SendingSdIResultFactory.CreateSendingSdIResult(sdiResult));
            }
            return resultList;
        }

        /// <summary>
        /// Scarica il file firmato relativo alla fattura
        /// </summary>
        public InvoiceFile DownloadSignedFile(InvoiceIdentity identity)
        {
            // DownloadDocument throws when the hub returns null, so document is not null here. The
            // signature check comes before the file check, so an unsigned document is reported as
            // unsigned even when its file is also missing.
            Document document = DownloadDocument(identity.HubId);
            if (!document.DocumentState.IsSigned())
                throw new Exception("Il file non è ancora firmato");
            if (document.File == null)
                throw new Exception("File non presente");

             var hubFile = document.File;

            // The name returned is the metadata's HubName, not its Name.
            var invoiceFile = new InvoiceFile
            {
                Name = hubFile.Metadata.HubName,
                Content = hubFile.Content
            };
            return invoiceFile;
        }

        private Document DownloadDocument(string hubId)
        {
            Document document = hubSender.DownloadDocument(new DocumentIdentity(hubId));
            if (document != null)
                return document;
            else
                throw new Exception("Non è stato possibile scaricare il documento");
        }

        /// <summary>
        /// Closes the client only when disposing is true. Later calls do nothing, because the first
        /// call sets the disposed flag.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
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

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
