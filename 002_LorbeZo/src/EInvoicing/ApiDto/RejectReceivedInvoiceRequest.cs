/*
 * JSON body holding only a rejection reason, serialized by ToJson through JavaScriptSerializer.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using LorbeZo.Security.Serialization;
    internal class RejectReceivedInvoiceRequest
    {
        public string reason;

        internal string ToJson()
        {
            return SerializerFactory<RejectReceivedInvoiceRequest>.Create(SerializerType.Json).Serialize(this);
        }
    }
}
