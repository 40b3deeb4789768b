namespace LorbeZo.EInvoicing.Sending
{
    /// <summary>
    /// Conosce gli stati delle fatture caricate sull'HUB
    /// </summary>
    internal interface IUploadedInvoicesStates
    {
        /// <summary>
        /// Recupera lo stato corrente di una fattura caricata sull'HUB 
        /// </summary>
        /// <param name="hubId">Identificativo della fattura caricata sull'HUB</param>
        /// <returns></returns>
        UploadedInvoiceState GetUploadedInvoiceState(string hubId);

        /// <summary>
        /// Restituisce lo stato delle fatture 
        /// </summary>
        /// <param name="selectionCriteria">Criteri </param>
        /// <returns></returns>
        UploadedInvoiceState[] GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria);
    }
}
