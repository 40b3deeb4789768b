/*
 * Holds a repeated error reported for a document: the error code and description, a Count of
 * occurrences, and an Id.
 */
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    public class RepetitiveError
    {
        [DataMember]
        public int Id { get; set; }
        [DataMember]
        public string DocumentId { get; set; }
        [DataMember]
        public string ErrorCode { get; set; }
        [DataMember]
        public string ErrorDescription { get; set; }
        [DataMember]
        public int Count { get; set; }
    }
}
