using System.Runtime.Serialization;
using QuanoTec.FE.CoreLibrary.Model;


namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// Result of a synchronization call; LogInfoSet can be set only inside the library.
    /// </summary>
    [DataContract(IsReference = true)]
    public class SynchronizeDocumentsResult : IExtensibleDataObject
    {
        #region Constructors
        public SynchronizeDocumentsResult() { }
        #endregion

        #region Public Properties
        [DataMember]
        public System.Collections.Generic.IEnumerable<LogInfo> LogInfoSet { get; internal set; }
        #endregion

        #region IExtensibleDataObject Members
        //
        // Serve per gestire nuove versioni di programmi che sviluppiamo per il cliente (in modo backward)
        //
        /// <summary>Gets or sets the structure that contains extra data.</summary>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ExtensionDataObject" /> object that contains data that is not recognized as belonging to the data contract.</returns>
        private ExtensionDataObject extensionData;
        /// <summary>
        /// Keeps members the contract does not recognize, so a round trip through a newer client
        /// does not lose them.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion
    }
}
