/*
 * Reply to the token exchange, filled from the JSON body by FromJson. GetToken passes only
 * accessToken on, as the token of the new UserIdentity.
 */
namespace LorbeZo.Security.ApiDto
{
    using LorbeZo.Security.Serialization;

    /// <summary>
    /// Represents the action output to execute the authentication 
    /// of a credential to obtain an access token.
    /// </summary>
    internal class TokenResponse
    {
        /// <summary>
        /// The string that represent the access token.
        /// </summary>
        public string accessToken { get; set; }

        /// <summary>
        /// The string that represent the refresh token.
        /// </summary>
        public string refreshToken { get; set; }

        /// <summary>
        /// The string that represent the type of token.
        /// </summary>
        public string tokenType { get; set; }

        /// <summary>
        /// Properties missing from the JSON stay null, so a 200 OK body without accessToken gives a
        /// null token.
        /// </summary>
        internal static TokenResponse FromJson(string json)
        {
            return SerializerFactory<TokenResponse>.Create(SerializerType.Json).Deserialize(json);
        }
    }
}
