/*
 * Serializable reply pairing service version details with compatible client versions; only this
 * assembly can set them.
 */
using System.Runtime.Serialization;

namespace QuanoTec.FE.WcfService
{
    [DataContract]
    public class ServiceInfo
    {
        [DataMember]
        public ServiceVersion ServiceVersion { get; internal set; }
        [DataMember]
        public string CompatibleClientVersions { get; internal set; }
    }
}
