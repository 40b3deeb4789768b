/*
 * Wraps a single description string and serializes it as the JSON body of a reject request; no
 * other field is sent.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using LorbeZo.EInvoicing.Serialization;
    internal class RejectReceivedInvoiceRequest
    {
        public string description;

        internal string ToJson()
        {
            ISerializer<RejectReceivedInvoiceRequest> serializer = SerializerFactory<RejectReceivedInvoiceRequest>.Create(SerializerType.Json);
            string json = serializer.Serialize(this);
            return json;
        }
    }
}
