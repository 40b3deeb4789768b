/*
 * Contact record whose lowercase property names double as its JSON field names, since Json.NET
 * uses property names as written when no attribute renames them. It carries address, role,
 * ownership, sync and audit data for one person linked to a company.
 */
using System;
using ObraTia.EasyCrm.Core.DataLayer.DAL;
using Newtonsoft.Json;

namespace ObraTia.EasyCrm.Core
{
    public class Contact
    {
        public string address { get; set; }
        public string assistant { get; set; }
        public string assistantPhone { get; set; }
        /// <summary>
        /// Non-nullable DateTime, like the other date fields here, so a missing value reads back as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime birthDay { get; set; }
        public string birthPlace { get; set; }
        public string businessRole { get; set; }
        /// <summary>
        /// Array-typed lists such as businessRoles, categories and tags stay null when the source
        /// omits them, so readers must check before enumerating.
        /// </summary>
        public long[] businessRoles { get; set; }
        public long[] categories { get; set; }
        public string city { get; set; }
        public string code { get; set; }
        public int commercialZone { get; set; }
        /// <summary>
        /// A long, like id and fromLead, while user references such as ownerId, createdById and
        /// lastModifiedById are int.
        /// </summary>
        public long companyId { get; set; }
        public string contactCommercialZone { get; set; }
        public int createdById { get; set; }
        public DateTime createdDate { get; set; }
        public DateTime customerFrom { get; set; }
        public string emails { get; set; }
        public long fromLead { get; set; }
        public long id { get; set; }
        public string language { get; set; }
        public DateTime lastContact { get; set; }
        public int lastModifiedById { get; set; }
        /// <summary>
        /// Held as a string here, unlike createdDate, so no date parsing or validation happens on
        /// it.
        /// </summary>
        public string lastModifiedDate { get; set; }
        public string lockReason { get; set; }
        public string mobilePhone2 { get; set; }
        public string name { get; set; }
        public DateTime nextContact { get; set; }
        public bool noContact { get; set; }
        public string note { get; set; }
        public long[] otherCompaniesIDs { get; set; }
        public int ownerId { get; set; }
        public string phone2 { get; set; }
        public Phone[] phones { get; set; }
        public string photoUrl { get; set; }
        public string province { get; set; }
        public string region { get; set; }
        public int[] salesPersons { get; set; }
        public Gender sex { get; set; }
        public string skype { get; set; }
        public long source { get; set; }
        public string state { get; set; }
        public string surname { get; set; }
        public bool sync { get; set; }
        public string syncProperties { get; set; }
        public long[] tags { get; set; }
        public string taxIdentificationNumber { get; set; }
        public string title { get; set; }
        public string vatId { get; set; }
        public string zipCode { get; set; }
        public string zoneCode { get; set; }

    }
}
