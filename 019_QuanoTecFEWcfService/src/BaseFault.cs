/*
 * A data contract, serialized with object references kept, carrying Code, Issue and Details
 * strings that only it and its subclasses can set.
 */
using System.Runtime.Serialization;

namespace QuanoTec.FE.WcfService
{
    [DataContract(IsReference=true)]
    public class BaseFault
    {
        [DataMember]
        public string Code { get; protected set; }
        [DataMember]
        public string Issue { get; protected set; }
        [DataMember]
        public string Details { get; protected set; }
    }
}
