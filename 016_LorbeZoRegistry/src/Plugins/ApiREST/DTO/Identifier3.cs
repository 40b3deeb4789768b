/*
 * Holds the identifier block of Company, with the same four string fields as Identifier and
 * Identifier2.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    public class Identifier3
    {

        public string taxId { get; set; }

        public string taxRegion { get; set; }

        public string vatNumber { get; set; }

        public string govCode { get; set; }

    }
}
