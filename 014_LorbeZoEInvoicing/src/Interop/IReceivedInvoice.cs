using System;
using System.Runtime.InteropServices;
using LorbeZo.EInvoicing.Receiving;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Descrizione di una fattura ricevuta
    /// </summary>
    [ComVisible(true)]
    [Guid("F202DFD2-8350-4E31-BFCB-D25335E9B9DD")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]    
    public interface IReceivedInvoice
    {
        /// <summary>
        /// Id della fattura sull'HUB che rappresenta la univocità e la chiave 
        /// necessaria per richiedere all'HUB il file della fattura
        /// </summary>        
        string HubId { get; }

        /// <summary>
        /// Nome dello stato corrente della fattura
        /// </summary>        
        string StatusName { get; }
        
        /// <summary>
        /// Data dell'ultimo cambiamento di stato della fattura
        /// </summary>        
        DateTime LastTimestamp { get; }

        /// <summary>
        /// Nome del file della fattura ricevuto
        /// </summary>        
        string FileName { get; }

        /// <summary>
        /// Id della fattura assegnato da SDI, se disponibile
        /// </summary>        
        string SdiId { get; }

        /// <summary>
        /// Data di ricezione della fattura dall'HUB
        /// </summary>        
        DateTime ReceivedOn { get; }

        /// <summary>
        /// Numero di documento della fattura (fornito dal mittente della fattura)
        /// </summary>        
        string DocumentNumber { get; }

        /// <summary>
        /// Data di emissione della fattura (fornito dal mittente della fattura)
        /// </summary>        
        DateTime IssueDate { get; }

        /// <summary>
        /// Codice del trasmittente del flusso (fornito dal mittente della fattura)
        /// </summary>        
        string TransmitterId { get; }

        /// <summary>
        /// Codice del mittente della fattura (fornito dal mittente della fattura)
        /// </summary>        
        string SenderId { get; }

        /// <summary>
        /// Codice del destinatario della fattura (fornito dal mittente della fattura)
        /// </summary>        
        string RecipientId { get; }

        /// <summary>
        /// Tipo di flusso utilizzato per la trasmissione della fattura (fornito dal mittente della fattura)
        /// </summary>        
        string FlowType { get; }          

        /// <summary>
        /// Indica se la fattura proviene dal flusso SDIAttivo
        /// </summary>
        /// <returns></returns>
        bool IsSdiFlow();
    }
}
