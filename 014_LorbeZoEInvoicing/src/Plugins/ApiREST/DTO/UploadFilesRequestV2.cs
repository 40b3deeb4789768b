/*
 * Shapes the version 2 upload body as one flat object. It holds the ids, the flow type, extra data
 * as a name-to-value map, one Base64 file and its attachments. InvoiceTranslatorV2 fills it. The
 * map and the lists stay null unless set, and ToJson is reachable only through IRequestBody.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System;
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Serialization;

    internal class UploadFilesRequestV2 : IRequestBody
    {
        internal class Attachment
        {
            public string fileName { get; set; }
            public string content { get; set; }
        }

        public string transmitterId { get; set; }
        public string recipientId { get; set; }
        public string senderId { get; set; }
        public string flowType { get; set; }
        public Dictionary<string, string> extraData { get; set; }
        public string fileName { get; set; }
        public string content { get; set; }
        public List<Attachment> attachments { get; set; }
        public List<Object> notifications { get; set; }

        string IRequestBody.ToJson()
        {
            ISerializer<UploadFilesRequestV2> serializer = SerializerFactory<UploadFilesRequestV2>.Create(SerializerType.Json);
            string json = serializer.Serialize(this);
            return json;
        }
    }
}
