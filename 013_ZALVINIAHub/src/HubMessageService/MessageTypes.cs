/*
 * Request, response and fault types of the message v4 port: downloadMessages gives the SdI
 * messages (RC, NS, MC, NE, DT, AT, SE) the hub holds for a document.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubMessageService
{
    /// <summary>
    /// Same shape as the other ports' Auth, but in the v4 namespace, so it is its own type. Neither
    /// the v5 nor the registry Auth can be passed to this port.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    public class Auth
    {
        public string token;
        public string applicationName;
    }

    /// <summary>
    /// One message file. type holds one of the codes listed on SdIMessage, and the XmlSerializer
    /// writes content as base64.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    public class Message
    {
        public string type;
        public string fileName;
        public byte[] content;
    }

    /// <summary>
    /// Fault details of this port, declared in the v4 namespace. Each names its DataContract like
    /// its XmlType, so either serializer reads the detail.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    [DataContract(Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    public class AuthenticationException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    [DataContract(Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    public class GenericError
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    /// <summary>
    /// Unlike the v5 write fault, this ValidationException carries no list of hubIds.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    [DataContract(Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v4")]
    public class ValidationException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    [MessageContract(WrapperName = "health_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v4", IsWrapped = true)]
    internal class health
    {
    }

    [MessageContract(WrapperName = "health_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v4", IsWrapped = true)]
    internal class healthResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v4", Order = 0)]
        public string health_response;
    }

    /// <summary>
    /// Asks for the messages of the single document named by hubId.
    /// </summary>
    [MessageContract(WrapperName = "downloadMessages_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v4", IsWrapped = true)]
    internal class downloadMessages
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v4", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v4", Order = 1)]
        public string hubId;
    }

    /// <summary>
    /// Each message is a &lt;message&gt; element. If the messages element is absent, the array
    /// stays null rather than empty.
    /// </summary>
    [MessageContract(WrapperName = "downloadMessages_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v4", IsWrapped = true)]
    internal class downloadMessagesResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v4", Order = 0)]
        [XmlArrayItem("message")]
        public Message[] messages;
    }
}
