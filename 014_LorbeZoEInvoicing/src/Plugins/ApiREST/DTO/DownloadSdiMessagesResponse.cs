/*
 * Holds the JSON reply that lists SDI messages for download. FromJson fills it.
 * DownloadSdiMessagesResponseTranslator then reads each Message's hub id, id, sdi.type,
 * description, name and Base64 content to build DownloadedSdiMessageFile objects.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using LorbeZo.EInvoicing.Serialization;

    internal class DownloadSdiMessagesResponse
    {
        internal class Message
        {
            internal class Hash
            {
                public string type { get; set; }
                public string value { get; set; }
            }
            internal class Sdi
            {
                public string id { get; set; }
                public string type { get; set; }
            }

            public string hubId { get; set; }
            public long timestamp { get; set; }
            public string name { get; set; }
            public string type { get; set; }
            public long size { get; set; }
            /// <summary>
            /// Base64 text, which the translator decodes into the file's bytes.
            /// </summary>
            public string content { get; set; }
            public string id { get; set; }
            public string description { get; set; }
            public Hash hash { get; set; }
            public Sdi sdi { get; set; }
        }

        public Message[] messages { get; set; }
        public object version { get; set; }

        /// <summary>
        /// Parse errors are not caught here, so they reach the caller.
        /// </summary>
        internal static DownloadSdiMessagesResponse FromJson(string json)
        {
            ISerializer<DownloadSdiMessagesResponse> serializer = SerializerFactory<DownloadSdiMessagesResponse>.Create(SerializerType.Json);
            DownloadSdiMessagesResponse response = serializer.Deserialize(json);
            return response;
        }
    }
}
