/*
 * Single entry point for outgoing invoices. It forwards uploads to an InvoicesUploader and state
 * queries to an UploadedInvoicesStates, both built in the constructor from the same identity,
 * token and environment. It adds no logic of its own, and each call is passed straight through.
 */
namespace LorbeZo.EInvoicing.Sending.ApiRestPlugins
{
    internal class InvoicesSender : IInvoicesSender
    {
        private readonly IInvoicesUploader invoicesUploader;
        private readonly IUploadedInvoicesStates invoicesStates;
        private readonly ApplicationIdentity applicationIdentity;

        public InvoicesSender(ApplicationIdentity applicationIdentity, string token, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.applicationIdentity = applicationIdentity;
            this.invoicesUploader = new InvoicesUploader(applicationIdentity, token, targetEnvironmnetType);
            this.invoicesStates = new UploadedInvoicesStates(applicationIdentity, token, targetEnvironmnetType);
        }

        UploadedInvoiceState IInvoicesSender.GetUploadedInvoiceState(string hubId)
        {
            return this.invoicesStates.GetUploadedInvoiceState(hubId);
        }

        UploadedInvoiceState IInvoicesSender.UploadInvoice(Invoice invoiceToUpload)
        {
            return this.invoicesUploader.UploadInvoice(invoiceToUpload);
        }
    }
}
