/*
 * Carries the state of one outgoing invoice across the WCF boundary as a data contract. The
 * internal constants give int names to InvoicePAProcessingState values, so code in this library
 * can compare or assign the stored int state without a cast each time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// State snapshot of one outgoing invoice, returned over WCF. The constants are the names
    /// under which the model writes and reads InvoicePASet.State (InvoicePAProcessingState
    /// numbering).
    /// </summary>
    [DataContract(IsReference = true)]
    public class InvoiceState : IExtensibleDataObject
    {
        /// <summary>
        /// Each constant is the int value of an InvoicePAProcessingState member. Two names differ
        /// from the enum: Inserted is ToSign and ReadyToForward is ToSendToExternalService.
        /// Renumbering the enum changes these values too.
        /// </summary>
        internal const int Undefined = (int)InvoicePAProcessingState.Undefined;
        internal const int Inserted = (int)InvoicePAProcessingState.ToSign;
        internal const int ReadyToForward = (int)InvoicePAProcessingState.ToSendToExternalService;
        internal const int AvailabilityInvalid = (int)InvoicePAProcessingState.AvailabilityInvalid;
        internal const int ExternalResultReceived = (int)InvoicePAProcessingState.ExternalResultReceived;
        internal const int FatturaPASDINotificationReceived = (int)InvoicePAProcessingState.FatturaPASDINotificationReceived;
        internal const int FEPAResultReceived = (int)InvoicePAProcessingState.FEPAResultReceived;
        internal const int InvoiceResultReceived = (int)InvoicePAProcessingState.InvoiceResultReceived;

        /// <summary>
        /// Backing store for ExtensionData. The serializer keeps here the members it receives but
        /// does not know, and writes them back out when the object is serialized again.
        /// </summary>
        private ExtensionDataObject extensionData;

        [DataMember]
        public string InvoiceId { get; internal set; }
        [DataMember]
        public InvoicePAProcessingState ProcessingState { get; internal set; }
        [DataMember]
        public InvoicePASendingState SendingState { get; internal set; }
        [DataMember]
        public DateTime? SendingDate { get; internal set; }
        [DataMember]
        public SendingServiceType SendingServiceType { get; internal set; }
        [DataMember]
        public bool IsSent { get; internal set; }
        [DataMember]
        public bool IsSentToWebServiceFEPA { get; internal set; }
        /// <summary>
        /// FEPAFatturaPA and HubInvoice are nested contract objects. IsReference = true on the
        /// class makes the serializer write each object once and refer to it after that, so shared
        /// references and cycles survive the round trip.
        /// </summary>
        [DataMember]
        public FEPAFatturaPA FEPAFatturaPA { get; internal set; }
        [DataMember]
        public HubInvoice HubInvoice { get; internal set; }
        [DataMember]
        public string SdIId { get; internal set; }
        [DataMember]
        public DateTime? SdiReceiptDate { get; internal set; }
        [DataMember]
        public bool AutoSendingResult { get; internal set; }
        [DataMember]
        public bool Accepted { get; internal set; }
        [DataMember]
        public string NoticeResultDescription { get; internal set; }
        [DataMember]
        public bool Freezed { get; internal set; }
        [DataMember]
        public IEnumerable<LogInfo> LogInfoSet { get; internal set; }

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    }
}
