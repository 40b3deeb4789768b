/*
 * Fault details of the B2B v5 port. 017 catches them as HubB2BReadApi.AuthenticationException and
 * HubB2BWriteApi.ValidationException, and the v5 contract declares these same types, so the
 * faults the clients receive are the ones 017 catches. The data-contract names give the same
 * elements as the XmlSerializer form, so the detail reads with either serializer (Mono's WCF client
 * reads fault details with the DataContractSerializer).
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubB2BReadApi
{
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    [DataContract(Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class AuthenticationException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    [DataContract(Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class GenericError
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }
}

namespace ZALVINIA.Hub.HubB2BWriteApi
{
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    [DataContract(Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class ValidationException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
        [DataMember(Order = 2)]
        [XmlArrayItem("hubId")]
        public HubIds hubIds;
    }

    [CollectionDataContract(ItemName = "hubId", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class HubIds : List<string>
    {
    }
}
