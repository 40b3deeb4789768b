/*
 * Five service endpoint addresses, serialized as a data contract; the uploader and downloader pass
 * an instance to the sender and receiver factories to build their hub clients.
 */
using System.Runtime.Serialization;
namespace QuanoTec.FE.CoreLibrary.Albenix
{
    [DataContractAttribute(IsReference = true)]
    public class ServicesEndpoints
    {
        [DataMemberAttribute()]
        public string AuthenticationServiceEndpoint { get; set; }

        [DataMemberAttribute()]
        public string ReadServiceEndpoint { get; set; }

        [DataMemberAttribute()]
        public string WriteServiceEndpoint { get; set; }

        [DataMemberAttribute()]
        public string MessageServiceEndpoint { get; set; }

        [DataMemberAttribute()]
        public string RegistryServiceEndpoint { get; set; }
    }
}
