/*
 * Holds a result file received for a sending: its content, name, numeric result type, creation
 * date and linked invoice sending. Id has a private setter and DateCreated and InvoiceSending
 * internal ones, yet all three are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class SendingSdIResult
    {
        [DataMember]
        public int Id { get; private set; }
        [DataMember]
        public int SendingId { get; set; }
        [DataMember]
        public byte[] FileContent { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public int ResultType { get; set; }
        [DataMember]
        public DateTime DateCreated { get; internal set; }

        [DataMember]
        public InvoiceSending InvoiceSending { get; internal set; }
    }
}
