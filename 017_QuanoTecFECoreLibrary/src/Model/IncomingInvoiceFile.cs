using System;
using System.Data.Entity;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    // Rappresenta la fattura di distribuzione, la fattura passiva o la notifica ricevuta nel lotto Files di FatturaPA.
    //
    [DataContract(IsReference = true)]
    public class IncomingInvoiceFile : System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Properties
        /// <summary>
        /// One entry of a received batch. The setters are internal, so clients only read these
        /// values.
        /// </summary>
        [DataMember]
        public string FileName { get; internal set; }
        [DataMember]
        public byte[] FileContent { get; internal set; }
        [DataMember]
        public DateTime? DateReceived { get; internal set; }
        [DataMember]
        public byte[] DecodedXmlFileContent { get; internal set; }
        #endregion

        #region IExtensibleDataObject Members
        //
        // Serve per gestire nuove versioni di programmi che sviluppiamo per il cliente (in modo backward)
        //
        /// <summary>Gets or sets the structure that contains extra data.</summary>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ExtensionDataObject" /> object that contains data that is not recognized as belonging to the data contract.</returns>
        private ExtensionDataObject extensionData;
        /// <summary>
        /// Keeps unknown members across versions of the data contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion
    }
}
