/*
 * Data-contract record of an invoice passed to the hub. Number, date, sequential, signed file
 * name, status, description, sending mode and external status are serialized. The signed file
 * bytes, Id and linked sending stay internal. IsReference lets an object that is referenced more
 * than once be written a single time.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubInvoice
    {
        public HubInvoice()
        {
            SendingMode = 1;
            // The external status is created up front, so a newly built instance does not start
            // with it null.
            ExternalStatus = new ExternalStatus();
        }

        internal int Id { get; set; }
        [DataMember]
        public string HubId { get; set; }
        [DataMember]
        public int? StatusId { get; set; }
        [DataMember]
        public string StatusName { get; set; }
        [DataMember]
        public DateTime? StatusChangeDate { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public string Sequential { get; set; }
        [DataMember]
        public string SignedFileName { get; set; }
        internal byte[] SignedFileContent { get; set; }
        [DataMember]
        public int SendingMode { get; set; }
        [DataMember]
        public ExternalStatus ExternalStatus { get; set; }
        internal InvoiceSending Sending { get; set; }
    }
}
