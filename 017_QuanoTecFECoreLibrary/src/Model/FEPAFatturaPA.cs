/*
 * Data-contract record of an outgoing invoice sent to SdI, holding its number, date, status, sent
 * file name, shipping and delivery times and error reports. The file bytes, Id, creation date,
 * status id and linked sending are internal and stay off the contract. IsReference keeps shared
 * object references intact, and ExtensionData carries unknown members through a
 * deserialize-serialize round trip.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class FEPAFatturaPA : IExtensibleDataObject
    {
        private ExtensionDataObject extensionData;

        internal int Id { get; set; }
        [DataMember]
        public int IdFattura { get; set; }
        internal DateTime? DateCreation { get; set; }
        internal int? IdStatus { get; set; }
        [DataMember]
        public string StatusName { get; set; }
        [DataMember]
        public DateTime? DateChangeStatus { get; set; }
        [DataMember]
        public DateTime? DataFattura { get; set; }
        [DataMember]
        public string NumeroFattura { get; set; }
        internal byte[] SentSdIFile { get; set; }
        [DataMember]
        public string SentSdIFileName { get; set; }
        [DataMember]
        public DateTime? DataOraSpedizioneSdI { get; set; }
        [DataMember]
        public DateTime? DataOraConsegnaSdI { get; set; }
        [DataMember]
        public string SegnalazioniErrori { get; set; }

        internal InvoiceSending InvoicePASending { get; set; }

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        /// <summary>
        /// An invoice counts as sent as soon as a shipping timestamp exists, whatever its delivery
        /// time or status.
        /// </summary>
        internal bool IsSentToSdI()
        {
            return DataOraSpedizioneSdI.HasValue;
        }
    }
}
