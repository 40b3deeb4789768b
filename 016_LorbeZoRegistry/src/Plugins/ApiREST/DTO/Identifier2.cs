/*
 * Holds the identifier block of Base2, with the same four string fields as Identifier.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    public class Identifier2
    {

        public string taxId { get; set; }

        public string taxRegion { get; set; }

        public string vatNumber { get; set; }

        public string govCode { get; set; }

    }
}
