/*
 * Pairs the caller's invoice id with the hub id; InvoicesStateChecker uses HubId only when it is
 * not empty.
 */
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary
{
    [DataContract(IsReference = true)]
    public class InvoiceIdentity
    {
        [DataMember]
        public string InvoiceId { get; set; }
        [DataMember]
        public string HubId { get; set; }
    }
}
