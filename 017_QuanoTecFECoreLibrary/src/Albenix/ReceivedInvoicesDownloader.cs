/*
 * Downloads documents received on the hub by their HubId and confirms their download, using a
 * receiver client created in the constructor. DownloadFile copies the hub file's name and content
 * into an InvoiceFile. ConfirmDownload sends a separate confirmation call. Dispose closes the
 * client.
 */
using System;
using System.ServiceModel;
using ZALVINIA.Hub.Clients;
using ZALVINIA.Hub.HubB2BReadApi;
using ZALVINIA.Hub.HubB2BWriteApi;
using ZALVINIA.Hub.Model;
namespace QuanoTec.FE.CoreLibrary.Albenix
{
    public class ReceivedInvoicesDownloader : IDisposable
    {
        private bool disposed = false;

        Account account = null;

        ZALVINIA.Hub.Clients.IHubReceiverClient hubReceiver = null;

        public ReceivedInvoicesDownloader(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;

            this.hubReceiver = ReceiverServiceFactory.Create(servicesEndpoints, account);
        }

        public CoreLibrary.Model.InvoiceFile DownloadFile(InvoiceIdentity identity)
        {
            var file = DownloadDocument(identity.HubId);
            var invoiceFile = new QuanoTec.FE.CoreLibrary.Model.InvoiceFile()
            {
                Name = file.Metadata.Name,
                Content = file.Content
            };

            return invoiceFile;
        }

        public void ConfirmDownload(InvoiceIdentity identity)
        {
            try
            {
                hubReceiver.ConfirmDocumentDownload(new ZALVINIA.Hub.Model.DocumentIdentity(identity.HubId));
            }
            catch(FaultException<ZALVINIA.Hub.HubB2BWriteApi.ValidationException> ex)
            {
                // Validation faults coded "400" or "406" are swallowed, so the confirmation
                // returns normally. Any other code is rethrown with its original stack, and other
                // exception types are not caught.
                if(ex.Detail.code != "400" && ex.Detail.code != "406")
                    throw;
            }
        }

        #region Private

        /// <summary>
        /// A null download becomes an Exception here, so DownloadFile can read Metadata and Content
        /// without its own null check on the file.
        /// </summary>
        private ZALVINIA.Hub.Model.File DownloadDocument(string hubId)
        {
            var documentIdentity = new ZALVINIA.Hub.Model.DocumentIdentity(hubId);
            var receivedFile = hubReceiver.DownloadFile(documentIdentity);

            if (receivedFile != null)
                return receivedFile;
            else
                throw new Exception("Non è stato possibile scaricare il file");
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Closes the receiver client only on the first call with disposing true; later calls only
        /// see the disposed flag and do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    if (this.hubReceiver != null)
                    {
                        this.hubReceiver.Close();
                        this.hubReceiver = null;
                    }
                }

                this.disposed = true;
            }
        }

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        public void Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
