/*
 * Copies the five address fields of a hub LegalResidence into a serializable object. A null
 * argument throws NullReferenceException. Because this is the only constructor, every instance
 * built in code starts from a source object.
 */
using ZALVINIA.Hub.Model;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class HubLegalResidence
    {
        public HubLegalResidence(LegalResidence legalResidence)
        {
            Address = legalResidence.Address;
            City = legalResidence.City;
            Country = legalResidence.Country;
            Province = legalResidence.Province;
            PostalCode = legalResidence.PostalCode;
        }

        #region Properties

        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Province { get; set; }

        [DataMember]
        public string PostalCode { get; set; }
        #endregion
    }
}
