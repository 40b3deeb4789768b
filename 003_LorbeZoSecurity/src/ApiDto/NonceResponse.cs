/*
 * Reply to the nonce request. GetNonce reads only its nonce field, which feeds the second hashing
 * step of the digest.
 */
namespace LorbeZo.Security.ApiDto
{
    using LorbeZo.Security.Serialization;

    internal class NonceResponse
    {
        public string nonce { get; set; }

        internal static NonceResponse FromJson(string json)
        {
            return SerializerFactory<NonceResponse>.Create(SerializerType.Json).Deserialize(json);
        }
    }
}
