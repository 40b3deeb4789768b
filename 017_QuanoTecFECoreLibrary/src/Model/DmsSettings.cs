using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// A single settings row holding the Dms web service address.
    /// </summary>
    [DataContract(IsReference = true)]
    public class DmsSettings : System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Methods
        //
        // Non fa nessun controllo
        //
        internal void CopyFrom(DmsSettings source)
        {
            WebServiceUrl = source.WebServiceUrl;
        }


        internal void Validate()
        {
            // Throws on a null or empty URL; the value is not checked for format.
            if (string.IsNullOrEmpty(WebServiceUrl))
            {
                throw new Exception("L'indirizzo del web service di Dms24 non può essere nullo");
            }
        }
        #endregion

        #region Public Properties
        //
        // Chiave primaria non usata ! The one and only record row anyway
        //
        [DataMember]
        public Int32 Id { get; set; }
        [DataMember]
        public string WebServiceUrl { get; set; }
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
