using System;
using System.Runtime.Serialization;
using QuanoTec.FE.Enumerations;


namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// Filter for B2B invoice queries; the period defaults to the last seven days.
    /// </summary>
    [DataContract(IsReference = true)]
    public class IncomingInvoiceB2BFilterCriteria : IExtensibleDataObject
    {
        #region Constructors
        public IncomingInvoiceB2BFilterCriteria()
        {
            // Only Period has a default; every boolean flag starts false and must be set by the
            // caller to include that group.
            Period = IncomingInvoiceSelectionPeriod.LastSevenDays;
        }
        #endregion

        #region Public Properties
        //
        // Periodo predefinito da applicare ai parametri di selezione della variabili DateReceivedFrom/DateReceivedTo
        //
        [DataMember]
        public IncomingInvoiceSelectionPeriod Period { get; set; }
        //
        // Specifica di periodo da---> Immissione manuale delle date
        //
        [DataMember]
        public DateTime? DateReceivedFrom { get; set; }
        //
        // Specifica di periodo da<--- Immissione manuale delle date
        //
        [DataMember]
        public DateTime? DateReceivedTo { get; set; }
        //
        // Vengono incluse le fatture in ingresso
        //
        [DataMember]
        public Boolean Incoming { get; set; }
        //
        // Vengono incluse le fatture in da condividere con l'accountant
        //
        [DataMember]
        public Boolean ToShareWithAccountant { get; set; }
        //
        // Vengono selezionate le fatture della società
        //
        [DataMember]
        public string CompayCode { get; set; }
        //
        // Vengono selezionate le fatture indirizzate all'identificativo univoco
        //
        [DataMember]
        public string RecipientId { get; set; }
        //
        // Vengono selezionate le fatture in stato Accettate
        //
        [DataMember]
        public Boolean Accepted { get; set; }
        //
        // Vengono selezionate le fatture in stato Rifiutate all'atto del ricevimento
        //
        [DataMember]
        public Boolean Rejected { get; set; }
        //
        // Vengono selezionate le fatture in stato Rifiutate dopo la notifica
        //
        [DataMember]
        public Boolean RejectedNotice { get; set; }
        //
        // Vengono selezionate le fatture per le quali si può considerare non più retrattabile lo stato
        //
        [DataMember]
        public Boolean ExpiryTimeLimits { get; set; }
        //
        // Vengono selezionate le fatture completate
        //
        [DataMember]
        public Boolean Completed { get; set; }
        //
        // Vengono selezionate le fatture B2B oppure le fatture PA
        //
        [DataMember]
        public IncomingInvoiceFlowType FlowType
        {
            // Selects between the B2B and PA flows; the default is the first enum value.
            get;
            set;
        }
        //
        // Vengono selezionate le fatture B2B Incremented
        //
        [DataMember]
        public Boolean IncludeB2bIncreased { get; set; }
        //
        // Vengono selezionate le fatture Verified
        //
        [DataMember]
        public Boolean IncludeVerified { get; set; }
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
