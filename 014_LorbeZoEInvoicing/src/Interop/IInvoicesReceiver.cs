using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Restituisce le fatture ricevute da utenza attiva dal HUB
    /// </summary>
    [ComVisible(true)]
    [Guid("F8D88E70-3C16-4DFD-861F-65D6A569D8AA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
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
