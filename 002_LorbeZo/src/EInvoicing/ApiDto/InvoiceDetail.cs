/*
 * JSON shape of the parsed document data inside an invoice resource. It has two party blocks with
 * the same three string fields, document-level values, and an Importi block of amounts, all of
 * them strings defaulting to empty.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    public class InvoiceDetail
    {
        /// <summary>
        /// Party blocks are created up front, so reading their fields never meets a null object
        /// when the key is absent.
        /// </summary>
        public CedentePrestatore cedentePrestatore = new CedentePrestatore();
        public CessionarioCommittente cessionarioCommittente = new CessionarioCommittente();
        public string codiceDestinatario = string.Empty;
        public string dataDocumento = string.Empty;
        public string formatoTrasmissione = string.Empty;
        public string hasAttachments = string.Empty;
        public Importi importi = new Importi();
        public string numeroDocumento = string.Empty;
        public string tipoDocumento = string.Empty;

        public class CedentePrestatore
        {
            public string codiceFiscale = string.Empty;
            public string denominazione = string.Empty;
            public string idFiscaleIva = string.Empty;
        }

        public class CessionarioCommittente
        {
            public string codiceFiscale = string.Empty;
            public string denominazione = string.Empty;
            public string idFiscaleIva = string.Empty;
        }
    }
}
