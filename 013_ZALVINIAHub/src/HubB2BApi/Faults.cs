/*
 * Fault details of the B2B v5 port. 017 catches them as HubB2BReadApi.AuthenticationException and
 * HubB2BWriteApi.ValidationException, and the v5 contract declares these same types, so the
 * faults the clients receive are the ones 017 catches.
 */
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubB2BReadApi
{
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class AuthenticationException
    {
        public string code;
        public string message;
    }

    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class GenericError
    {
        public string code;
        public string message;
    }
}

namespace ZALVINIA.Hub.HubB2BWriteApi
{
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class ValidationException
    {
        public string code;
        public string message;
        [XmlArrayItem("hubId")]
        public string[] hubIds;
    }
}
