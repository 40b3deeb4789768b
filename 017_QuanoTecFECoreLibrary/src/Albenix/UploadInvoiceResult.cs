using System;
using System.Runtime.Serialization;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    /// <summary>
    /// With IsReference = true, the DataContract serializer keeps object identity, so an instance
    /// referenced twice in a graph is written once and referenced afterwards.
    /// </summary>
    [DataContract(IsReference = true)]
    public class UploadInvoiceResult : IExtensibleDataObject
    {
        /// <summary>
        /// Every enum starts as Undefined and ExternalStatus is never null on a constructed
        /// instance. DataContract deserialization does not run this constructor, so deserialized
        /// values come only from the data.
        /// </summary>
        public UploadInvoiceResult()
        {
            this.ProcessingState = InvoicePAProcessingState.Undefined;
            this.SendingState = InvoicePASendingState.Undefined;
            this.SendingServiceType = SendingServiceType.Undefined;
            this.SendingMode = SendingMode.Undefined;
            this.ExternalStatus = new ExternalStatus();
        }

        [DataMember]
        public string InvoiceId { get; internal set; }

        [DataMember]
        public InvoicePAProcessingState ProcessingState { get; internal set; }

        [DataMember]
        public InvoicePASendingState SendingState { get; internal set; }

        [DataMember]
        public DateTime UploadingDate { get; internal set; }

        [DataMember]
        public SendingServiceType SendingServiceType { get; internal set; }

        [DataMember]
        public string HubId { get; set; }

        [DataMember]
        public int? StatusId { get; set; }

        [DataMember]
        public String StatusName { get; set; }

        [DataMember]
        public DateTime? StatusChangeDate { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public String InvoiceNumber { get; set; }

        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        [DataMember]
        public String Sequential { get; set; }

        [DataMember]
        public SendingMode SendingMode { get; set; }

        [DataMember]
        public ExternalStatus ExternalStatus { get; set; }

        /// <summary>
        /// This keeps data members that are not declared here, so they survive a
        /// deserialize/serialize round trip.
        /// </summary>
        private ExtensionDataObject extensionData;
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionData;
            }
            set
            {
                this.extensionData = value;
            }
        }
    }
}
