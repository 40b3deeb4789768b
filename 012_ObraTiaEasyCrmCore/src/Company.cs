/*
 * Company record shaped like the CRM's JSON. It combines identity, address, sales and sync fields
 * with nested privacy settings, phones, geolocation and external references, and its lowercase
 * names let Json.NET map them as written.
 */
using System;
using System.Collections.Generic;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using Newtonsoft.Json;

namespace ObraTia.EasyCrm.Core
{
    public class Company
    {
        public long id { get; set; }
        public String companyName { get; set; }
        /// <summary>
        /// Figures such as billed, estimate and score are int, so fractional values cannot be held.
        /// </summary>
        public int billed { get; set; }
        /// <summary>
        /// A string rather than a number, so ranges or free text fit here.
        /// </summary>
        public String employees { get; set; }
        public String description { get; set; }
        public int anagraphicIndustryId { get; set; }
        public int anagraphicCompanyTypeId { get; set; }
        public int estimate { get; set; }
        public List<object> categories { get; set; }
        public int fromLead { get; set; }
        public int score { get; set; }
        public int naturalPersonId { get; set; }
        public String code { get; set; }
        public String address { get; set; }
        public String city { get; set; }
        public String province { get; set; }
        public String region { get; set; }
        public String state { get; set; }
        public String zipCode { get; set; }
        public String vatId { get; set; }
        public String taxIdentificationNumber { get; set; }
        public String fax { get; set; }
        public String emails { get; set; }
        public String webSite { get; set; }
        public String zoneCode { get; set; }
        /// <summary>
        /// A string here, whereas Contact and Lead hold commercialZone as an int.
        /// </summary>
        public String commercialZone { get; set; }
        public int boStatus { get; set; }
        public String lockReason { get; set; }
        public bool sync { get; set; }
        public String syncProperties { get; set; }
        /// <summary>
        /// Typed List&lt;String&gt; here, while Lead uses List&lt;object&gt; for the same field.
        /// </summary>
        public List<String> salesPersons { get; set; }
        public bool noContact { get; set; }
        public DateTime customerFrom { get; set; }
        public DateTime nextContact { get; set; }
        public int source { get; set; }
        public String language { get; set; }
        /// <summary>
        /// Each entry embeds its full PrivacyTypeManagement definition, so consent flags travel
        /// with the company record.
        /// </summary>
        public List<PrivacySetting> privacySettings { get; set; }
        public List<Phone> phones { get; set; }
        public String ownerId { get; set; }
        public GeoLocalization geoLocalization { get; set; }
        public List<ExternalReference> externalReferences { get; set; }
        public List<int> tags { get; set; }
    }
}
