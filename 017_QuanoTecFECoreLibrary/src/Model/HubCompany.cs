/*
 * Converts a hub Company into a serializable snapshot. Scalar fields are copied, the legal
 * residence is wrapped in a HubLegalResidence, and each linked office becomes a HubOffice, which
 * converts its own links recursively. The Company, its LegalResidence and its LinkedOffices must
 * all be non-null, or the constructor throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ZALVINIA.Hub.Model;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubCompany
    {
        /// <summary>
        /// Filled once by the constructor and exposed through LinkedOffices; the private setter
        /// replaces it with a copy of the given sequence.
        /// </summary>
        private List<HubOffice> linkedOffices;

        public HubCompany(Company company)
        {
            VatTaxId = company.VatTaxId;
            FiscalCode = company.FiscalCode;
            CompanyName = company.CompanyName;
            Type = company.Type;
            LegalResidence = new HubLegalResidence(company.LegalResidence);
            LastChangeDate = company.LastChangeDate;

            linkedOffices = new List<HubOffice>();
            HubOffice currentOffice = null;

            // Source order is kept, and a company with no offices gets an empty list rather than
            // null.
            foreach (Office office in company.LinkedOffices)
            {
                currentOffice = new HubOffice(office);
                linkedOffices.Add(currentOffice);
            }
        }

        #region Properties

        [DataMember]
        public string VatTaxId { get; set; }

        [DataMember]
        public string FiscalCode { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public HubLegalResidence LegalResidence { get; set; }

        [DataMember]
        public DateTime LastChangeDate { get; set; }

        /// <summary>
        /// Set only by the class (and by deserialization), so the list set by the constructor is the one exposed.
        /// </summary>
        [DataMember]
        public IEnumerable<HubOffice> LinkedOffices
        {
            get { return linkedOffices; }
            private set { linkedOffices = new List<HubOffice>(value); }
        }
        #endregion
    }
}
