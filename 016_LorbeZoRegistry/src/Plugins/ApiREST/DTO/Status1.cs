/*
 * Holds the status block of Base. The timestamps activatedAt, createdAt, modifiedAt and deletedAt
 * are longs, so an absent key leaves them 0. The who-did-it fields, status, ownership and
 * certificationStatus are plain strings that stay null when missing.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Status1
    {

        public bool active { get; set; }

        public long activatedAt { get; set; }

        public string activatedBy { get; set; }

        public long createdAt { get; set; }

        public string createdBy { get; set; }

        public long modifiedAt { get; set; }

        public string modifiedBy { get; set; }

        public string status { get; set; }

        public bool deleted { get; set; }

        public long deletedAt { get; set; }

        public string deletedBy { get; set; }

        public string ownership { get; set; }

        public string certificationStatus { get; set; }

        public bool externallyValidated { get; set; }

    }
}
