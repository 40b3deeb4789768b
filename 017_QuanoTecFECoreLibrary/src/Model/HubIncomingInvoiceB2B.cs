/*
 * Holds a B2B invoice received through the hub: its hub id, status name and change date, recipient
 * id, description and the invoice itself. The constructor starts NoticeRejected as false. Id and
 * StatusId are internal and carry no DataMember attribute.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    public class HubIncomingInvoiceB2B
    {
        public HubIncomingInvoiceB2B()
        {
            NoticeRejected = false;
        }

        internal int Id { get; set; }
        [DataMember]
        public string HubId { get; set; }
        internal int? StatusId { get; set; }
        [DataMember]
        public string StatusName { get; set; }
        [DataMember]
        public DateTime? StatusChangeDate { get; set; }
        [DataMember]
        public string RecipientId { get; set; }
        [DataMember]
        public bool NoticeRejected { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public IncomingInvoiceB2B IncomingInvoice { get; set; }
    }
}
