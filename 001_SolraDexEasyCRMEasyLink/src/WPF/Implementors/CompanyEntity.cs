/*
 * Holds one company as a flat set of public read-write properties with no logic of its own,
 * covering identity, address, tax numbers, sales assignment, contact scheduling, privacy choices,
 * phones, location, outside references and tags. The camelCase property names come out unchanged
 * as JSON keys under Newtonsoft.Json's default settings.
 */
using System;
using System.Collections.Generic;
using ObraTia.EasyCrm.Core;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace SolraDex.EasyCRM.EasyLink.WPF.Implementors
{
    public class CompanyEntity
    {
        public string companyName { get; set; }
        public int billed { get; set; }
        public string employees { get; set; }
        public string description { get; set; }
        public int anagraphicIndustryId { get; set; }
        public int anagraphicCompanyTypeId { get; set; }
        public int estimate { get; set; }
        /// <summary>
        /// Items are typed as object, so elements of any shape are accepted; like every list here
        /// it stays null until assigned.
        /// </summary>
        public List<object> categories { get; set; }
        public int fromLead { get; set; }
        public int score { get; set; }
        public int naturalPersonId { get; set; }
        public string code { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string province { get; set; }
        public string region { get; set; }
        public string state { get; set; }
        public string zipCode { get; set; }
        public string vatId { get; set; }
        public string taxIdentificationNumber { get; set; }
        public string fax { get; set; }
        public string emails { get; set; }
        public string webSite { get; set; }
        public string zoneCode { get; set; }
        public string commercialZone { get; set; }
        public int boStatus { get; set; }
        public string lockReason { get; set; }
        public bool sync { get; set; }
        public string syncProperties { get; set; }
        public List<string> salesPersons { get; set; }
        public bool noContact { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date holds DateTime.MinValue rather than null.
        /// </summary>
        public DateTime customerFrom { get; set; }
        public DateTime nextContact { get; set; }
        public int source { get; set; }
        public string language { get; set; }
        public List<PrivacySetting> privacySettings { get; set; }

        /// <summary>
        /// This is an array, not a list like the other collections, so its length is fixed once
        /// assigned.
        /// </summary>
        public Phone[] phones { get; set; }
        public string ownerId { get; set; }
        public GeoLocalization geoLocalization { get; set; }
        public List<ExternalReference> externalReferences { get; set; }
        public List<int> tags { get; set; }
    }
}
