using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Rappresenta la fattura elettronica
    /// </summary>
    [ComVisible(true)]
    [Guid("CAA367A5-52F4-4EEF-B54D-6AE1C7DC339D")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoice
    {
        /// <summary>
        /// Codice Ditta Trasmittente dell’ EDI 
        /// obbligatorio perché l'utenza autenticata può gestire più mittenti
        /// </summary>
        string TransmitterId
        {
            // Must identify one of the transmitters the authenticated user manages, because that
            // user may act for several.
            get;
            set;
        }

        /// <summary>
        /// Codice Mittente dell’ EDI 
        /// obbligatorio perché l'utenza autenticata può gestire più mittenti
        /// </summary>
        string SenderId
        {
            get;
            set;
        }

        /// <summary>
        /// Codice Destinatario dell’ EDI 
        /// obbligatorio perché l'utenza autenticata può gestire più mittenti
        /// </summary>
        string RecipientId
        {
            get;
            set;
        }

        /// <summary>
        /// Numero di fattura  
        /// uso interno
        /// </summary>
        string Id
        {
            // This id stays internal to the caller; it is separate from the HubId the hub assigns
            // after upload.
            get;
            set;
        }

        /// <summary>
        /// Data emissione fattura  
        /// uso interno
        /// </summary>
        DateTime IssueDate
        {
            // Used only internally; it does not replace the issue date carried inside the invoice
            // file.
            get;
            set;
        }

        /// <summary>
        /// Facoltativo, se non viene passato viene riportato quello del file
        /// </summary>
        string FileName
        {
            // If left empty, the file's own name is used instead.
            get;
            set;
        }

        /// <summary>
        /// Contenuto del file da inviare a SDI
        /// </summary>
        string FileContent
        {
            // The content is a string, so binary or signed content must already be encoded as text
            // by the caller before upload.
            get;
            set;
        }

        /// <summary>
        /// Tipologia flusso; valori possibili dal apdt 3.7:
        /// "SdiAttivo", "PortaleAttivo", "Attivo", "Passivo"
        /// </summary>
        string FlowType { get; set; }

        /// <summary>
        /// Richiesta conservazione digitale
        /// </summary>
        bool DigitalStorage { get; set; }

        /// <summary>
        /// Numero di anni per conservazione digitale; 
        /// se non presente impostato a 1
        /// </summary>
        int InvoiceTaxPeriod { get; set; }

        /// <summary>
        /// Parametro opzionale dell'upload, per avere la comunicazione inviata anche a indirizzo di posta elettronica esterno all'anagrafica AdE del destinatario. 
        /// Inoltre, in presenza del parametro in oggetto, 
        /// il flusso passa da Attivo a SdIAttivo (cortesia ad indirizzo esterno all'anagrafica associata alla partita IVA del destinatario)
        /// </summary>
        string EmailForCourtesyMessage { get; set; }
    }
}
