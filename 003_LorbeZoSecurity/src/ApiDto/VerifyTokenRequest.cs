/*
 * Body of the token check request. It serializes to a JSON object holding only accessToken.
 */
namespace LorbeZo.Security.ApiDto
{
    using LorbeZo.Security.Serialization;

    internal class VerifyTokenRequest
    {
        public string accessToken { get; set; }

        internal string ToJson()
        {
            return SerializerFactory<VerifyTokenRequest>.Create(SerializerType.Json).Serialize(this);
        }
    }
}
