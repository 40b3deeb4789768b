namespace LorbeZo.EInvoicing.Sending
{
    /// <summary>
    /// Funzionalità di gestione di upload per l'invio di fatture
    /// XML ad SDI attraverso l'HUB. 
    /// </summary>
    internal interface IInvoicesUploader
    {        
        /// <summary>
        /// Carica una fattura Elettronica sull'Hub
        /// </summary>
        /// <param name="invoice"></param>
        /// <returns></returns>
        UploadedInvoiceState UploadInvoice(Invoice invoice);
    }
}
