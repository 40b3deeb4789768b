namespace LorbeZo.EInvoicing.Sending
{
    /// <summary>
    /// Metodi per caricare fatture e leggerne lo stato
    /// </summary>
    public interface IInvoicesSender
    {
        /// <summary>
        /// Recupera lo stato corrente di una fattura caricata sull'HUB 
        /// </summary>
        /// <param name="hubId">Identificativo della fattura caricata sull'HUB</param>
        /// <returns></returns>
        UploadedInvoiceState GetUploadedInvoiceState(string hubId);

        /// <summary>
        /// Carica una fattura Elettronica sull'HUB
        /// </summary>
        /// <param name="invoice"></param>
        /// <returns></returns>
        UploadedInvoiceState UploadInvoice(Invoice invoice);

        /// <summary>
        /// Restituisce lo stato delle fatture 
        /// </summary>
        /// <param name="selectionCriteria">Criteri </param>
        /// <returns></returns>
        UploadedInvoiceState[] GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria);
    }
}
