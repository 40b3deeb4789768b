using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;


namespace QuanoTec.FE.CoreLibrary.Model
{
    // Le singole parti della fattura B2B
    [DataContract(IsReference = true)]
    public class IncomingInvoiceB2BFile
    {
        #region Public Methods
        /// <summary>
        /// Returns true when DecodedContent is already set or was decoded now. It returns false for
        /// names that do not end in .p7m, and also when a decoding error is swallowed.
        /// </summary>
        public Boolean CalculateDecodedSignedFileContent()
        {
            // P7M a volte sono CAdES (che non è il CMS !)

            if (DecodedContent != null)
                return true;

            Boolean result = false;

            // The extension check uses the current culture; a null Name throws here.
            if (Name.EndsWith(".p7m", StringComparison.CurrentCultureIgnoreCase))
            {
                // When the setting is off, a decoding failure propagates to the caller. When it is
                // on, a CryptographicException leaves DecodedContent null and the method returns
                // false.
                Boolean skipErrorOnDecodeInvoices = HubSettings.GetSkipErrorOnDecodeInvoices();
                if (!skipErrorOnDecodeInvoices)
                {
                    DecodedContent = Encryption.Crypto.DecodeSignedCmsFileContent(Content);
                    result = true;
                }
                else
                {
                    try
                    {
                        DecodedContent = Encryption.Crypto.DecodeSignedCmsFileContent(Content);
                        result = true;
                    }
                    catch (CryptographicException)
                    {
                        // E' firmato se è un PKCS7/CadES
                        // Quindi le p7m "crude" (senza nessuna firma, lasciano il file inalterato)
                    }
                }
            }

            return result;
        }
        #endregion

        #region Fields
        // Identificativo ad uso interno di Hub
        [DataMember]
        public Int32 Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public byte[] Content { get; set; }
        [DataMember]
        public byte[] DecodedContent { get; set; }
        //
        // Campi ad uso interno
        //
        [DataMember]
        public String IncomingInvoiceId { get; set; }
        #endregion

        #region Child Entities
        internal IncomingInvoiceB2B IncomingInvoice { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// IncomingInvoiceId starts as an empty string rather than null.
        /// </summary>
        public IncomingInvoiceB2BFile() 
        {
            // Add any class specific constructor logic
            IncomingInvoiceId = "";
        }
        #endregion
    }
}
