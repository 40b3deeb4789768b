/*
 * Body posted to exchange the credential for a token. Its property names become the JSON keys.
 */
namespace LorbeZo.Security.ApiDto
{
    using LorbeZo.Security.Serialization;

    /// <summary>
    /// Represents the input to execute the authentication 
    /// of a credential to obtain and access token in exchange.
    /// </summary>
    internal class TokenRequest
    {
        /// <summary>
        /// The authentication credential id string. 
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Hex SHA-256 built from the lower-cased id and secret and the nonce. The secret itself is
        /// never sent.
        /// </summary>
        public string digest { get; set; }

        /// <summary>
        /// The resources to work with.
        /// </summary>
        public string[] resources { get; set; }

        internal string ToJson()
        {
            return SerializerFactory<TokenRequest>.Create(SerializerType.Json).Serialize(this);
        }
    }
}
