/*
 * Implements IInvoicesSender purely by delegation. Uploads go to an InvoicesUploader and state
 * lookups to an UploadedInvoicesStates, both built from the same user identity and item id. One
 * constructor lets those objects pick endpoints from the target environment type. The other passes
 * explicit endpoint strings, giving the write endpoint to the uploader and the read endpoint to
 * the state reader.
 */
using LorbeZo.Security;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.Sending
{
    using LorbeZo.EInvoicing.Sending;
    internal class InvoicesSender : IInvoicesSender
    {
        private readonly IInvoicesUploader invoicesUploader;
        private readonly IUploadedInvoicesStates invoicesStates;

        public InvoicesSender(UserIdentity userIdentity, string itemId, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.invoicesUploader = new InvoicesUploader(userIdentity, itemId, targetEnvironmnetType);
            this.invoicesStates = new UploadedInvoicesStates(userIdentity, itemId, targetEnvironmnetType);
        }

        /// <summary>
        /// The argument order is read endpoint first, write endpoint second, while the uploader
        /// receives the second one.
        /// </summary>
        public InvoicesSender(UserIdentity userIdentity, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            this.invoicesUploader = new InvoicesUploader(userIdentity, itemId, baseEndpointWrite);
            this.invoicesStates = new UploadedInvoicesStates(userIdentity, itemId, baseEndpointRead);
        }

        UploadedInvoiceState IInvoicesSender.GetUploadedInvoiceState(string hubId)
        {
            return this.invoicesStates.GetUploadedInvoiceState(hubId);
        }
        UploadedInvoiceState IInvoicesSender.UploadInvoice(Invoice invoiceToUpload)
        {
            return this.invoicesUploader.UploadInvoice(invoiceToUpload);
        }
        UploadedInvoiceState[] IInvoicesSender.GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria)
        {
            return this.invoicesStates.GetUploadedInvoicesStates(selectionCriteria);
        }
    }
}
