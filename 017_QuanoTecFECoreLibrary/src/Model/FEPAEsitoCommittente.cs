/*
 * Holds the outcome of a customer notice: its ids, a status name and change date, and the notice
 * result. IdStatus is internal and has no DataMember attribute.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    public class FEPAEsitoCommittente
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public int IdEsito { get; set; }
        internal int? IdStatus { get; set; }
        [DataMember]
        public string StatusName { get; set; }
        [DataMember]
        public DateTime? DateChangeStatus { get; set; }
        [DataMember]
        public CustomerNoticeResult CustomerNoticeResult { get; set; }
    }
}
