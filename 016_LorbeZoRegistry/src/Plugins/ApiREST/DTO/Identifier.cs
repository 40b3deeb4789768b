/*
 * Holds the identifier block of Base. The translator returns taxId as the company's FiscalId.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    public class Identifier
    {

        public string taxId { get; set; }

        public string taxRegion { get; set; }

        public string vatNumber { get; set; }

        public string govCode { get; set; }

    }
}
