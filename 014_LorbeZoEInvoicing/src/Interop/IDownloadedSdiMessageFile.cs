using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Rappresenta un messaggio restituito da SDI
    /// scaricato in forma di file
    /// </summary>
    [ComVisible(true)]
    [Guid("1D9085BF-222D-4C67-92C0-4FA92E27FE8C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDownloadedSdiMessageFile
    {
        /// <summary>
        /// Nome del file
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Contenuto del messaggio 
        /// </summary>
        byte[] Content { get; }

        /// <summary>
        /// Id della fattura inviata a SDI e a cui si 
        /// riferisce il messaggio
        /// </summary>
        string InvoiceHubId { get; }

        /// <summary>
        /// Id del messaggio
        /// </summary>
        string MessageId { get; }

        /// <summary>
        /// Tipo di messaggio
        /// </summary>
        string Type { get; }

        /// <summary>
        /// Descrizione del messaggio
        /// </summary>
        string Description { get; }
    }
}
