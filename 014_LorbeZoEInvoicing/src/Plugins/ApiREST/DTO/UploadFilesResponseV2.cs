/*
 * Parses the version 2 upload reply, which has a hub id and one rel/href link. It exposes the
 * reply through IUploadResponse by passing itself to UploadFilesResponseTranslatorV2, which keeps
 * only the hub id.
 */
using LorbeZo.EInvoicing.Serialization;
using LorbeZo.EInvoicing.Sending;
using LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    internal class UploadFilesResponseV2 : IUploadResponse
    {
        internal class Link
        {
            public string rel { get; set; }
            public string href { get; set; }
        }

        public string hubId { get; set; }
        public Link link { get; set; }

        internal static UploadFilesResponseV2 FromJson(string json)
        {
            ISerializer<UploadFilesResponseV2> serializer = SerializerFactory<UploadFilesResponseV2>.Create(SerializerType.Json);
            UploadFilesResponseV2 response = serializer.Deserialize(json);
            return response;
        }

        UploadedInvoiceState IUploadResponse.ToUploadedInvoiceState()
        {
            return UploadFilesResponseTranslatorV2.Translate(this);
        }
    }
}
