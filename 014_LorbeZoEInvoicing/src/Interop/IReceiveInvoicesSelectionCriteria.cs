using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Criteri di interrogazione delle fatture
    /// ricevute da utenza attiva
    /// </summary>
    [ComVisible(true)]
    [Guid("377DE778-CE5F-422F-9DE7-619A77531BD5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IReceiveInvoicesSelectionCriteria
    {       
        /// <summary>
        /// Codice Destinatario dell’ EDI 
        /// obbligatorio perché l'utenza autenticata può gestire più destinatari
        /// </summary>
        string RecipientId { get; set; }

        /// <summary>
        /// Data di riferimento
        /// Buona norma quella di scaricare sempre gli ultimi 30gg
        /// </summary>
        DateTime LastStatusChangeDateFrom { get; set; }
    }
}
