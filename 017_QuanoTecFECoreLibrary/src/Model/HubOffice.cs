/*
 * Serializable snapshot of a hub Office, built the same way as HubCompany: scalar fields are
 * copied, the legal residence is wrapped, and linked offices become nested HubOffice trees. The
 * office, its LegalResidence and its LinkedOffices must be non-null, or the constructor throws
 * NullReferenceException.
 */
using System;
using System.Collections.Generic;

using ZALVINIA.Hub.Model;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubOffice
    {
        /// <summary>
        /// Filled by the constructor; the private setter of LinkedOffices, used during
        /// deserialization, replaces it with a copy of the incoming sequence.
        /// </summary>
        private List<HubOffice> linkedOffices;

        public HubOffice(Office office)
        {
            Id = office.Id;
            Description = office.Description;
            LegalResidence = new HubLegalResidence(office.LegalResidence);
            CompanyFiscalCode = office.CompanyFiscalCode;
            LastChangeDate = office.LastChangeDate;

            linkedOffices = new List<HubOffice>();
            HubOffice currentOffice = null;

            // Each inner office runs this same constructor, so the whole subtree is copied as deep
            // as the source nesting goes. An office with no links ends the recursion with an empty
            // list.
            foreach (Office innerOffice in office.LinkedOffices)
            {
                currentOffice = new HubOffice(innerOffice);
                linkedOffices.Add(currentOffice);
            }
        }

        #region Properties

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public HubLegalResidence LegalResidence { get; set; }

        [DataMember]
        public string CompanyFiscalCode { get; set; }

        [DataMember]
        public DateTime LastChangeDate { get; set; }

        [DataMember]
        public IEnumerable<HubOffice> LinkedOffices
        {
            get { return linkedOffices; }
            private set { linkedOffices = new List<HubOffice>(value); }
        }
        #endregion
    }
}
