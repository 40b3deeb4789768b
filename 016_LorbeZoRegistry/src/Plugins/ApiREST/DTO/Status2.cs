/*
 * Holds the status block of Base2. Unlike Status1, activatedAt and status are object and accept
 * any JSON value, while createdAt and modifiedAt are strings. deletedAt stays a long and defaults
 * to 0 when absent.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Status2
    {

        public bool active { get; set; }

        public object activatedAt { get; set; }

        public string activatedBy { get; set; }

        public string createdAt { get; set; }

        public string createdBy { get; set; }

        public string modifiedAt { get; set; }

        public string modifiedBy { get; set; }

        public object status { get; set; }

        public bool deleted { get; set; }

        public long deletedAt { get; set; }

        public string deletedBy { get; set; }

        public string ownership { get; set; }

        public string certificationStatus { get; set; }

        public bool externallyValidated { get; set; }

    }
}
