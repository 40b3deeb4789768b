/*
 * Holds a received invoice's status record: the invoice id, status name, change date, error
 * reports and the incoming invoice. The string Id, creation date and status id are internal and
 * unmarked.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    public class FEPAFatturaPARicevuta
    {
        internal string Id { get; set; }
        [DataMember]
        public int IdFattura { get; set; }
        internal DateTime? DateCreation { get; set; }
        internal int? IdStatus { get; set; }
        [DataMember]
        public string StatusName { get; set; }
        [DataMember]
        public DateTime? DateChangeStatus { get; set; }
        [DataMember]
        public string SegnalazioniErrori { get; set; }
        [DataMember]
        public IncomingInvoice IncomingInvoicePA { get; set; }
    }
}
