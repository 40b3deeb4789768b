/*
 * Definition of one privacy consent type: its title, code and description, how long acceptance
 * lasts, and which kinds of email or contact it allows.
 */
using System.Collections.Generic;

namespace ObraTia.EasyCrm.Core
{
    public class PrivacyTypeManagement
    {
        public string title { get; set; }
        public string code { get; set; }
        public string description { get; set; }
        public int typePrivacy { get; set; }
        public int acceptanceDuration { get; set; }
        public bool allowMassiveEmail { get; set; }
        public bool allowSingleEmail { get; set; }
        public bool allowContact { get; set; }
        /// <summary>
        /// Untyped lists, so elements arrive as raw values or JSON tokens.
        /// </summary>
        public List<object> localizings { get; set; }
        public int id { get; set; }
        public string ownerId { get; set; }
        public List<object> externalReferences { get; set; }
        public List<object> tags { get; set; }
    }
}
