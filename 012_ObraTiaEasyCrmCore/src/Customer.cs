/*
 * Data holder pairing a user identifier with a free-text description.
 */
using Newtonsoft.Json;

namespace ObraTia.EasyCrm.Core
{
    public class Customer
    {
        public string UserId { get; set; }
        public string Description { get; set; }

    }
}
