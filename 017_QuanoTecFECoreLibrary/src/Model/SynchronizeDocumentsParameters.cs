using System;
using System.Runtime.Serialization;
using QuanoTec.FE.CoreLibrary.Model;


namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// Request options for synchronization; all three directions default to on.
    /// </summary>
    [DataContract(IsReference = true)]
    public class SynchronizeDocumentsParameters : IExtensibleDataObject
    {
        #region Constructors
        public SynchronizeDocumentsParameters()
        {
            // Default
            Send = true;
            Receive = true;
            UpdateSendings = true;
        }
        #endregion

        #region Public Properties
        //
        // Parametri per scaricare solo per quella società
        //      (serve per sincronizzare le sole operazioni della sola società)
        //
        [DataMember]
        public string CompanyCode { get; set; }
        //
        // Parametri estesi di Hub, generici al contesto di chiamata.
        //
        [DataMember]
        public Boolean Send { get; set; }
        [DataMember]
        public Boolean UpdateSendings { get; set; }
        [DataMember]
        public Boolean Receive { get; set; }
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
