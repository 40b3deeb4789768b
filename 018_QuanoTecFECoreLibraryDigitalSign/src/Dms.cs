namespace QuanoTec.FE.CoreLibrary.DigitalSigning
{
    using System;
    using QuanoTec.FE.CoreLibrary.Model;
    using EdmsDocumentArchive;

    /// <summary>
    /// Implementa la firma della fattura tramite il servizio e/DMS
    /// </summary>
    public class Dms : ISigningInvoice
    {
        private DmsSettings settings;
        private DataTransfer dataTransfer;
        private bool urlInitialized;

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="settings">Impostazioni del servizio</param>
        public Dms(DmsSettings settings)
        {
            this.settings = settings;
            this.dataTransfer = new DataTransfer();
        }

        /// <summary>
        /// Firma la fattura
        /// </summary>
        /// <param name="invoice">Fattura da firmare</param>
        public void SignInvoice(Invoice invoice)
        {
            // Must run before ValidateInvoice: it fills XmlDocDms when null or empty, so the null
            // check that follows only fails if filling did not happen.
            this.CompleteInvoice(invoice);

            ValidateInvoice(invoice);

            // The service URL is set once per instance, before the first call to the service.
            this.InitializeUrl();

            this.dataTransfer.FattElet_AddInvoicePA(invoice.XmlDocDms, invoice.GetDecryptedFileContent(), invoice.XmlInvoicePAFileName, invoice.CompanyVatNumber);
        }

        /// <summary>
        /// Recupera la fattura firmata dal servizio e/DMS
        /// </summary>
        /// <param name="invoice">Fattura</param>
        /// <returns>Fattura firmata</returns>
        public SignedInvoice RetrieveSignedInvoice(Invoice invoice)
        {
            this.InitializeUrl();

            string filename = invoice.XmlInvoicePAFileName;
            byte[] content = null;
            this.dataTransfer.FattElet_RetrieveInvoicePA(invoice.Id, filename, out content, invoice.CompanyVatNumber);

            // The service signals a missing file by leaving content null, not by throwing. Lookups
            // go in a fixed order: the plain name, then ".P7M", then ".p7m".
            if (content == null)
            {
                // Retrieve again using P7M file extension
                filename = invoice.XmlInvoicePAFileName + ".P7M";
                this.dataTransfer.FattElet_RetrieveInvoicePA(invoice.Id, filename, out content, invoice.CompanyVatNumber);

                if (content == null)
                {
                    // Retrieve again using p7m file extension
                    filename = invoice.XmlInvoicePAFileName + ".p7m";
                    this.dataTransfer.FattElet_RetrieveInvoicePA(invoice.Id, filename, out content, invoice.CompanyVatNumber);
                }
            }

            // If all three lookups fail, content is still null and filename holds the ".p7m" name,
            // so callers must check the content.
            SignedInvoice signedInvoice = new SignedInvoice(filename, content);

            return signedInvoice;
        }

        /// <summary>
        /// Restituisce true se la fattura è firmata, false altrimenti
        /// </summary>
        /// <param name="invoice">Fattura da controllare</param>
        /// <returns>true se la fattura è firmata, false altrimenti</returns>
        public bool IsInvoiceSigned(Invoice invoice)
        {
            this.InitializeUrl();
            string errorMessage = string.Empty;
            bool isInvoiceSigned = this.dataTransfer.FattElet_IsInvoicePASigned(invoice.Id, ref errorMessage, invoice.CompanyVatNumber);

            // Errors come back through errorMessage rather than as exceptions. Any non-empty
            // message throws, so false means "not signed" only when the service reported no error.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                throw new Exception(errorMessage);
            }

            return isInvoiceSigned;
        }

        /// <summary>
        /// Crea l'xml fino al campo KEYUNIQUE da utilizzare come campo XmlDocumentAssocia per il servizio e/DMS
        /// </summary>
        /// <param name="invoice">Fattura di cui recuperare l'Id da assegnare al campo KEYUNIQUE</param>
        private void CompleteInvoice(Invoice invoice)
        {
            // An XmlDocDms already set by the caller is kept as it is. Only a missing one gets the
            // default with KEYUNIQUE set to the invoice Id.
            if (string.IsNullOrEmpty(invoice.XmlDocDms))
            {
                // Crea l'xml da assegnare al campo the XMLDocumentAssociated che il servizio e/DMS utilizza per l'indicizza di documenti archiviati
                invoice.XmlDocDms =
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>" +
                    "<GenericDocument>" +
                        "<KEYUNIQUE>" + invoice.Id + "</KEYUNIQUE>" +
                    "</GenericDocument>";
            }
        }

        /// <summary>
        /// Valida l'oggetto Invoice
        /// </summary>
        /// <param name="invoice">Fattura</param>
        private static void ValidateInvoice(Invoice invoice)
        {
            if (invoice.XmlDocDms == null)
            {
                throw new Exception("L'Xml che identifica il documento per E/DMS non può essere nullo");
            }

            if (invoice.CompanyVatNumber == null)
            {
                throw new Exception("La Partita IVA dell'azienda per E/DMS non può essere nulla.");
            }
        }

        /// <summary>
        /// Inizializza l'url del servizio e/DMS
        /// </summary>
        private void InitializeUrl()
        {
            if (!this.urlInitialized)
            {
                // The archive client takes the base address, so the asmx page name is removed from
                // the configured URL. Replace is case-sensitive and removes every occurrence of
                // the text.
                this.dataTransfer.InizializzaUrl(this.settings.WebServiceUrl.Replace("/edocistances.asmx", ""));
                // The flag is set only after the call returns, so if initialization throws, the
                // next call tries again.
                this.urlInitialized = true;
            }
        }
    }
}
