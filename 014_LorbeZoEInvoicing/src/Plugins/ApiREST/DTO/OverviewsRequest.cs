/*
 * Builds the JSON body of an overviews request. The body is a list of items, each with an id and
 * last active and passive timestamps. ToJson serializes the whole object.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;

    using LorbeZo.EInvoicing.Serialization;

    internal class OverviewsRequest
    {
        internal OverviewsRequest()
        {
            // Starting with an empty list lets callers add items without a null check.
            items = new List<Company>();
        }

        internal class Company
        {
            public string itemId { get; set; }
            public long lastTimestampActive { get; set; }
            public long lastTimestampPassive { get; set; }
        }
        public List<Company> items { get; set; }

        internal string ToJson()
        {
            ISerializer<OverviewsRequest> serializer = SerializerFactory<OverviewsRequest>.Create(SerializerType.Json);
            string json = serializer.Serialize(this);
            return json;
        }
    }
}
