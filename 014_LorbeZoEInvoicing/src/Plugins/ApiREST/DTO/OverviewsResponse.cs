/*
 * Shapes the JSON reply to an overviews request: item overviews under _embedded, first, self, next
 * and last links, and page counters for size, totals and number. FromJson parses it in one call.
 * The helper types sit directly in this namespace, so they are distinct from the nested Links and
 * Page classes of InvoiceResources.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Serialization;

    internal class Embedded
    {
        public List<ItemOverviewList> itemOverviewList { get; set; }
    }

    internal class First
    {
        public string href { get; set; }
    }

    internal class Self
    {
        public string href { get; set; }
    }

    internal class Next
    {
        public string href { get; set; }
    }

    internal class Last
    {
        public string href { get; set; }
    }

    internal class Links
    {
        public First first { get; set; }
        public Self self { get; set; }
        public Next next { get; set; }
        public Last last { get; set; }
    }

    internal class Page
    {
        public int size { get; set; }
        public int totalElements { get; set; }
        public int totalPages { get; set; }
        public int number { get; set; }
    }

    internal class OverviewsResponse
    {
        public Embedded _embedded { get; set; }
        public Links _links { get; set; }
        public Page page { get; set; }
        /// <summary>
        /// Parse errors are not caught here.
        /// </summary>
        internal static OverviewsResponse FromJson(string json)
        {
            ISerializer<OverviewsResponse> serializer = SerializerFactory<OverviewsResponse>.Create(SerializerType.Json);
            OverviewsResponse response = serializer.Deserialize(json);

            return response;
        }
    }
}
