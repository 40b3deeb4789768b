using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Metodi disponibili per Caricare fatture sull'HUB
    /// </summary>
    [ComVisible(true)]
    [Guid("558C0E0F-CB88-413B-8722-893D9E7E97E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoicesSender
    {
        /// <summary>
        /// Recupera lo stato corrente di una fattura 
        /// caricata sull'HUB 
        /// </summary>
        /// <param name="hubId">Identificativo della fattura caricata sull'HUB</param>
        /// <returns> objsUploadedInvoiceState </returns>
        UploadedInvoiceState GetUploadedInvoiceState(string hubId);

        /// <summary>
        /// Carica una fattura Elettronica sull'HUB
        /// </summary>
        /// <param name="invoice">obj Invoice da Caricare</param>
        /// <returns> objsUploadInvoiceResult </returns>
        UploadedInvoiceState UploadInvoice(Invoice invoice);

        /// <summary>
        /// Restituisce lo stato delle fatture 
        /// </summary>
        /// <param name="selectionCriteria">Criteri </param>
        /// <returns></returns>
        UploadedInvoiceState[] GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria);
    }
}
