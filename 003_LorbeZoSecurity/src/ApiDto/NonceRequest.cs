/*
 * Body of the nonce request. It serializes to a JSON object holding only the credential id.
 */
namespace LorbeZo.Security.ApiDto
{
    using LorbeZo.Security.Serialization;

    internal class NonceRequest
    {
        public string id { get; set; }

        internal string ToJson()
        {
            return SerializerFactory<NonceRequest>.Create(SerializerType.Json).Serialize(this);
        }
    }
}
