/*
 * One consent answer linking a record to a privacy type. It records whether and when the answer
 * was checked and embeds the type definition.
 */
using System;
using System.Collections.Generic;

namespace ObraTia.EasyCrm.Core
{
    public class PrivacySetting
    {
        public int privacyTypeManagementId { get; set; }
        /// <summary>
        /// The @ prefix allows the C# keyword as a name; the property itself is called checked.
        /// </summary>
        public bool @checked { get; set; }
        public DateTime checkedDate { get; set; }
        public int documentId { get; set; }
        public PrivacyTypeManagement privacyTypeManagement { get; set; }
        public int id { get; set; }
        public string ownerId { get; set; }
        public List<object> externalReferences { get; set; }
        public List<object> tags { get; set; }
    }
}
