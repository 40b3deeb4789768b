/*
 * Data contract holding a status record's Name, Description, Id and Source as strings, serialized
 * with object references preserved.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using System.Runtime.Serialization;
    using QuanoTec.FE.Enumerations;

    [DataContract(IsReference = true)]
    public class ExternalStatus {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Source { get; set; }
    }
}
