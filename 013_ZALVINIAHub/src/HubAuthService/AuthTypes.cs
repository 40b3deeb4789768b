/*
 * Request, response and fault types of the authentication v1 port: getNonce gives a nonce for an
 * id, verifyDigest turns id and digest into a token, verifyToken tells whether a token is valid.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubAuthService
{
    /// <summary>
    /// Fault detail of this port. The DataContract name and namespace repeat the XmlType, so either
    /// serializer finds the same element, and Order keeps code ahead of message. It lives in the v1
    /// auth namespace, so it is a separate type from the v5 and v4 AuthenticationException.
    /// </summary>
    [XmlType(Namespace = "http://schema.auth.hub.solradex.com/v1")]
    [DataContract(Name = "authenticationException", Namespace = "http://schema.auth.hub.solradex.com/v1")]
    public class AuthenticationException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    /// <summary>
    /// Empty health check request. IsWrapped makes the body a single empty health_request element.
    /// </summary>
    [MessageContract(WrapperName = "health_request", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class health
    {
    }

    [MessageContract(WrapperName = "health_response", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class healthResponse
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public string health_response;
    }

    /// <summary>
    /// Sends an id and receives a nonce. verifyDigest later takes that same id together with a
    /// digest.
    /// </summary>
    [MessageContract(WrapperName = "getNonce_request", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class getNonce
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public string id;
    }

    /// <summary>
    /// The nonce is a plain string, so an absent element reads as null.
    /// </summary>
    [MessageContract(WrapperName = "getNonce_response", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class getNonceResponse
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public string nonce;
    }

    /// <summary>
    /// Body order is id, digest, then applicationName, fixed by Order. The reply carries the token
    /// as a string.
    /// </summary>
    [MessageContract(WrapperName = "verifyDigest_request", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class verifyDigest
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public string id;
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 1)]
        public string digest;
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 2)]
        public string applicationName;
    }

    [MessageContract(WrapperName = "verifyDigest_response", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class verifyDigestResponse
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public string token;
    }

    /// <summary>
    /// Checks an existing token without issuing a new one.
    /// </summary>
    [MessageContract(WrapperName = "verifyToken_request", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class verifyToken
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public string token;
    }

    /// <summary>
    /// valid is a plain bool, so an absent element reads as false, the same as an invalid token.
    /// </summary>
    [MessageContract(WrapperName = "verifyToken_response", WrapperNamespace = "http://schema.auth.hub.solradex.com/v1", IsWrapped = true)]
    internal class verifyTokenResponse
    {
        [MessageBodyMember(Namespace = "http://schema.auth.hub.solradex.com/v1", Order = 0)]
        public bool valid;
    }
}
