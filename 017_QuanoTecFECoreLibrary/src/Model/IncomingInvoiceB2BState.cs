using System.Runtime.Serialization;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// Status answer for one B2B invoice; the values are set only inside the library.
    /// </summary>
    [DataContract(IsReference = true)]
    public class IncomingInvoiceB2BState : IExtensibleDataObject
    {
        #region Constructors
        public IncomingInvoiceB2BState()
        {
            // Undefined until the library fills it in, so a reader can tell an unset status apart.
            Status = IncomingInvoiceB2BStatus.Undefined;
        }
        #endregion

        #region Public Properties
        [DataMember]
        public string InvoiceId { get; internal set; }
        [DataMember]
        public IncomingInvoiceB2BStatus Status { get; internal set; }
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
