/*
 * Serializable version details: the full file version text plus its major and minor numbers,
 * settable only inside this assembly.
 */
using System.Runtime.Serialization;

namespace QuanoTec.FE.WcfService
{
    [DataContract]
    public class ServiceVersion
    {
        [DataMember]
        public string FileVersion { get; internal set; }
        [DataMember]
        public int FileMajorPart { get; internal set; }
        [DataMember]
        public int FileMinorPart { get; internal set; }
    }
}
