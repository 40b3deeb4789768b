/*
 * Signs in against the remote service in three steps, which must run in order because each uses
 * the result of the one before. GetNonce posts the credential id to get a one-time value.
 * CalculateDigest hashes the id, the secret and that value. GetToken posts the id and digest and
 * gets an access token back. ValidateAccessToken posts a token for checking. Every request uses
 * one RestClient and carries headers taken from the stored ApplicationIdentity.
 */
namespace LorbeZo.Security
{
    using System;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;

    using RestSharp;

    using LorbeZo.Security.ApiDto;

    internal class Authentication : IAuthentication
    {
        /// <summary>
        /// All requests share this client. Its base URL is fixed at construction, so switching
        /// environment needs a new instance.
        /// </summary>
        private readonly RestClient clientAuth;

        private ApplicationIdentity applicationIdentity;

        internal Authentication(ApplicationIdentity applicationIdentity, TargetEnvironmnetType targetEnvironmnetType)
        {
            this.applicationIdentity = applicationIdentity;

            var conn = GetAuthenticationApiBaseUrl(targetEnvironmnetType);
            clientAuth = new RestClient(conn);
        }

        /// <summary>
        /// Any value other than Production selects the test service, including Test and any
        /// undefined number cast to the enum.
        /// </summary>
        private static string GetAuthenticationApiBaseUrl(TargetEnvironmnetType targetEnvironmnetType)
        {
            var baseUrl = "https://b2b-auth-service-test.service.example/api";

            if (targetEnvironmnetType == TargetEnvironmnetType.Production)
            {
                baseUrl = "https://b2b-auth-service.service.example/api";
            }

            // The LORBEZO_AUTH_URL environment variable, when set, points the sign-in at another
            // host (for example a local stand-in); the constants above stay the defaults.
            return Environment.GetEnvironmentVariable("LORBEZO_AUTH_URL") ?? baseUrl;
        }

        /// <summary>
        /// A new nonce is requested on every call. If the token exchange fails, GetToken throws and
        /// the exception passes through to the caller.
        /// </summary>
        UserIdentity IAuthentication.Authenticate(Credential credential)
        {
            var nonce = GetNonce(credential);
            var digest = CalculateDigest(credential, nonce);

            var accessToken = GetToken(credential, digest);

            return new UserIdentity(applicationIdentity, accessToken);
        }

        /// <summary>
        /// Posts the id and digest as JSON. On 200 OK it returns the accessToken field. On any
        /// other status it parses the body as an Error and throws its combined message.
        /// </summary>
        private string GetToken(Credential credential, string digest)
        {
            string token = null;

            var requestToken = new RestRequest("/v2/tokens", Method.POST);
            requestToken.AddHeader("User-Agent", applicationIdentity.UserAgent);
            requestToken.AddHeader("X-App-Name", applicationIdentity.ApplicationCode);
            requestToken.AddHeader("X-App-Version", applicationIdentity.ApplicationVersion);
            // The credential id is also the correlation id, so the nonce and token requests of one
            // sign-in share it.
            requestToken.AddHeader("X-Correlation-ID", credential.Id);

            TokenRequest tokenRequestObject = new TokenRequest
            {
                id = credential.Id,
                digest = digest,
            };

            var jsonToken = tokenRequestObject.ToJson();
            requestToken.AddParameter("application/json", jsonToken, ParameterType.RequestBody);

            IRestResponse responseToken = clientAuth.Execute(requestToken);
            if (responseToken.StatusCode == HttpStatusCode.OK)
            {
                var tokenResponse = TokenResponse.FromJson(responseToken.Content);
                token = tokenResponse.accessToken;
            }
            else
            {
                var error = Error.FromJson(responseToken.Content);
                // An empty body, as when the host cannot be reached, gives no error to parse.
                throw error != null ? new Exception(error.GetCompleteErrorMessage()) : new Exception(responseToken.StatusCode + " - " + responseToken.ErrorMessage, responseToken.ErrorException);
            }

            return token;
        }

        /// <summary>
        /// Posts the credential id and, when the status is 200 OK, returns the nonce field of the
        /// reply.
        /// </summary>
        private string GetNonce(Credential credential)
        {
            string nonce = null;

            var requestNonce = new RestRequest("/v2/nonces", Method.POST);
            requestNonce.AddHeader("User-Agent", applicationIdentity.UserAgent);
            requestNonce.AddHeader("X-App-Name", applicationIdentity.ApplicationCode);
            requestNonce.AddHeader("X-App-Version", applicationIdentity.ApplicationVersion);
            requestNonce.AddHeader("X-Correlation-ID", credential.Id);

            NonceRequest nonceObject = new NonceRequest { id = credential.Id };
            var jsonNonce = nonceObject.ToJson();
            requestNonce.AddParameter("application/json", jsonNonce, ParameterType.RequestBody);

            IRestResponse responseNonce = clientAuth.Execute(requestNonce);
            if (responseNonce.StatusCode == HttpStatusCode.OK)
            {
                var nonceResponse = NonceResponse.FromJson(responseNonce.Content);
                nonce = nonceResponse.nonce;
            }
            else
            {
                var error = Error.FromJson(responseNonce.Content);
                // An empty body, as when the host cannot be reached, gives no error to parse.
                throw error != null ? new Exception(error.GetCompleteErrorMessage()) : new Exception(responseNonce.StatusCode + " - " + responseNonce.ErrorMessage, responseNonce.ErrorException);
            }

            return nonce;
        }

        /// <summary>
        /// Example: id "Ab" and secret "Cd" hash the string "abcd", giving 64 hex characters H. The
        /// result is the SHA-256 hex of H followed by the nonce. Because of the lower-casing, the
        /// case of id and secret does not affect the digest.
        /// </summary>
        private string CalculateDigest(Credential credential, string nonce)
        {
            var stepOne = CalculateSHA256(credential.Id.ToLower() + credential.Secret.ToLower());

            return CalculateSHA256(stepOne + nonce);
        }

        /// <summary>
        /// Hashes the ISO-8859-1 bytes of the input. The 32-byte result becomes 64 lowercase hex
        /// digits, two per byte, so byte 0x0A becomes "0a".
        /// </summary>
        private static string CalculateSHA256(string key)
        {
            using (var sha256 = new SHA256Managed())
            {
                byte[] hashBytes = sha256.ComputeHash(Encoding.GetEncoding("ISO-8859-1").GetBytes(key));

                var stringBuilder = new StringBuilder(hashBytes.Length * 2);
                foreach (byte b in hashBytes)
                {
                    stringBuilder.Append(b.ToString("x2"));
                }

                return stringBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns quietly on 200 OK. Any other status is parsed as an Error and thrown. There is
        /// no credential here, so the correlation id comes from the application code's hash.
        /// </summary>
        void IAuthentication.ValidateAccessToken(string token)
        {
            var requestTokenValidation = new RestRequest("/v2/verify", Method.POST);
            requestTokenValidation.AddHeader("User-Agent", applicationIdentity.UserAgent);
            requestTokenValidation.AddHeader("X-App-Name", applicationIdentity.ApplicationCode);
            requestTokenValidation.AddHeader("X-App-Version", applicationIdentity.ApplicationVersion);
            var correlationId = applicationIdentity.ApplicationCode.GetHashCode().ToString();
            requestTokenValidation.AddHeader("X-Correlation-ID", correlationId);

            var verifyTokenRequest = new VerifyTokenRequest { accessToken = token };
            var jsonToken = verifyTokenRequest.ToJson();
            requestTokenValidation.AddParameter("application/json", jsonToken, ParameterType.RequestBody);

            IRestResponse responseTokenValidation = clientAuth.Execute(requestTokenValidation);

            if (responseTokenValidation.StatusCode != HttpStatusCode.OK)
            {
                var error = Error.FromJson(responseTokenValidation.Content);
                // An empty body, as when the host cannot be reached, gives no error to parse.
                throw error != null ? new Exception(error.GetCompleteErrorMessage()) : new Exception(responseTokenValidation.StatusCode + " - " + responseTokenValidation.ErrorMessage, responseTokenValidation.ErrorException);
            }
        }
    }
}
