namespace LorbeZo.EInvoicing.Receiving
{
    /// <summary>
    /// Ricezione delle fatture
    /// </summary>
    public interface IInvoicesReceiver
    {
        /// <summary>
        /// Restituisce le fatture ricevute dal HUB
        /// </summary>
        /// <param name="selectionCriteria"></param>
        /// <returns></returns>
        ReceivedInvoice[] ReceiveInvoices(ReceiveInvoicesSelectionCriteria selectionCriteria);

        /// <summary>
        /// Accetta una fattura ricevuta
        /// </summary>
        /// <param name="hubId">Parametro presente all'interno della lista delle fatture ricevute</param>
        void AcceptInvoice(string hubId);

        /// <summary>
        /// Rifiuta una fattura ricevuta
        /// </summary>
        /// <param name="hubId">Parametro presente all'interno della lista delle fatture ricevute</param>
        /// <param name="reason">Motivo del rifiuto</param>
        void RejectInvoice(string hubId, string reason);
    }
}    
