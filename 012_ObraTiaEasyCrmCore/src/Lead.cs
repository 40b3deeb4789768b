/*
 * Lead record shaped like the CRM's JSON, with lowercase names that Json.NET maps as written. It
 * covers identity, address, pipeline figures such as status, rating and potentialRevenue, sync
 * flags, ownership and audit data.
 */
using System;
using System.Collections.Generic;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using Newtonsoft.Json;

namespace ObraTia.EasyCrm.Core
{
    public class Lead
    {
        public long id { get; set; }
        public int companyId { get; set; }
        public string companyName { get; set; }
        public string name { get; set; }
        public string surname { get; set;}
        public string title { get; set; }
        public string note { get; set; }
        public string businessRole { get; set; }
        /// <summary>
        /// Loosely typed as List&lt;object&gt;, like categories, salesPersons and tags, so elements
        /// arrive as primitives or JSON tokens and callers must check their runtime type.
        /// </summary>
        public List<object> businessRoles { get; set; }
        public List<object> categories { get; set; }
        public string birthPlace { get; set; }
        /// <summary>
        /// Non-nullable like the other DateTime fields, so an absent date reads back as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime birthDay { get; set; }
        public int associatedCompany { get; set; }
        public int associatedContact { get; set; }
        public int status { get; set; }
        public int rating { get; set; }
        public int productInterest { get; set; }
        /// <summary>
        /// An int, so fractional amounts cannot be held here.
        /// </summary>
        public int potentialRevenue { get; set; }
        public DateTime estimatedCloseDate { get; set; }
        public int leadCurrency { get; set; }
        public int industry { get; set; }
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
        public int commercialZone { get; set; }
        public int boStatus { get; set; }
        public string lockReason { get; set; }
        public bool sync { get; set; }
        public string syncProperties { get; set; }
        public List<object> salesPersons { get; set; }
        public bool noContact { get; set; }
        public DateTime customerFrom { get; set; }
        public DateTime nextContact { get; set; }
        public int source { get; set; }
        public string language { get; set; }
        public List<Phone> phones { get; set; }
        public int createdById { get; set; }
        /// <summary>
        /// Typed as Object, so it accepts a number, string or nested value from the JSON without
        /// conversion.
        /// </summary>
        public Object ownerId { get; set; }
        public DateTime createdDate { get; set; }
        /// <summary>
        /// A DateTime here, whereas Contact keeps lastModifiedDate as a string.
        /// </summary>
        public DateTime lastModifiedDate { get; set; }
        public int lastModifiedById { get; set; }
        public GeoLocalization geoLocalization { get; set; }
        /// <summary>
        /// Lists stay null when absent from the source, which is a different state from an empty
        /// list.
        /// </summary>
        public List<ExternalReference> externalReferences { get; set; }
        public List<object> tags { get; set; }

    }
}
