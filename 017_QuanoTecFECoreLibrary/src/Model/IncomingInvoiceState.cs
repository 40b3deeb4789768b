using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// State snapshot for one incoming invoice, returned over WCF; setters are internal so only
    /// this assembly fills it in.
    /// </summary>
    [DataContract(IsReference = true)]
    public class IncomingInvoiceState : IExtensibleDataObject
    {
        // Stored states under the names the selections and the FEPA receiver use:
        // IncomingInvoiceB2BSet.Status (IncomingInvoiceB2BStatus numbering): the receiving phase
        // confirms, accepts or rejects on the hub what the model has put in progress ...
        internal const int Received = (int)Enumerations.IncomingInvoiceB2BStatus.ConfirmingDownload;
        internal const int Delivered = (int)Enumerations.IncomingInvoiceB2BStatus.AcceptanceInProgress;
        internal const int DeliveredOrRead = (int)Enumerations.IncomingInvoiceB2BStatus.RejectInProgress;
        // ... and IncomingInvoicePASet.State (IncomingInvoicePAProcessingState numbering).
        internal const int Imported = (int)Enumerations.IncomingInvoicePAProcessingState.Downloaded;
        internal const int Timeout = (int)Enumerations.IncomingInvoicePAProcessingState.ExpiryTimeLimits;

        private ExtensionDataObject extensionData;

        public IncomingInvoiceState()
        {
            // Starts as Undefined so an unfilled state never reads as a real processing state.
            this.ProcessingState = Enumerations.IncomingInvoicePAProcessingState.Undefined;
        }

        [DataMember]
        public String InvoiceId { get; internal set; }
        [DataMember]
        public Enumerations.IncomingInvoicePAProcessingState ProcessingState { get; internal set; }
        [DataMember]
        public IEnumerable<LogInfo> LogInfoSet { get; internal set; }

        public ExtensionDataObject ExtensionData //This is just boilerplate code to get WCF working for extended classes
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    }
}
