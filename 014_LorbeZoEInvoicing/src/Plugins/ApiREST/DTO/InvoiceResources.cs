/*
 * Models one page of invoice resources in JSON: the invoices under _embedded, self and next links,
 * and page data with a size, a has-next flag and a continuation token. FromJson parses the page.
 * GetRelativeNextUrl turns the next link into a path relative to a given base URL.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Serialization;

    internal class InvoiceResources
    {
        public class Embedded
        {
            public List<InvoiceResource> invoiceList;
        }

        public class Links
        {
            public class Link
            {
                public string href = string.Empty;
            }

            public Link self;
            public Link next;

            internal string GetRelativeNextUrl(string baseUrl)
            {
                if (this.next == null)
                {
                    return null;
                }
                
                string nextUrl = this.next.href.Remove(0, baseUrl.Length);
                
                return nextUrl;
            }
        }

        public class Page
        {
            public int size;
            public bool hasNext;
            public string continuationToken;
        }

        public Embedded _embedded;
        public Links _links;
        public Page page;
        internal static InvoiceResources FromJson(string json)
        {
            ISerializer<InvoiceResources> serializer = SerializerFactory<InvoiceResources>.Create(SerializerType.Json);
            InvoiceResources response = serializer.Deserialize(json);

            return response;
        }
    }
}
