/*
 * JSON shape of a paged list of invoice resources: the embedded items, a self link, and paging
 * data with a size, a hasNext flag and a continuation token.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using System.Collections.Generic;
    using LorbeZo.Security.Serialization;
    internal class InvoiceResources
    {
        public Embedded _embedded;
        public Links _links;
        public Page page;

        internal static InvoiceResources FromJson(string json)
        {
            return SerializerFactory<InvoiceResources>.Create(SerializerType.Json).Deserialize(json);
        }

        public class Embedded
        {
            public List<InvoiceResource> invoiceList;
        }

        public class Links
        {
            public Link self = new Link();

            public class Link
            {
                public string href = string.Empty;
            }
        }

        public class Page
        {
            public int size;
            public bool hasNext;
            /// <summary>
            /// Typed as object, so the deserializer keeps whatever JSON value the hub sends here.
            /// </summary>
            public object continuationToken;
        }
    }
}
