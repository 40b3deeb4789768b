/*
 * A serializable log entry holding a numeric type, a code, a text, a source, a timestamp and an
 * optional document id.
 */
using System;

using QuanoTec.FE.Enumerations;

using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class LogInfo
    {
        #region Properties

        [DataMember]
        public Int64 Id { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public string LogCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string DocumentId { get; set; }
        #endregion


        /// <summary>
        /// The "u" pattern writes Date as yyyy-MM-dd HH:mm:ssZ without converting it to UTC, so a
        /// local time still ends in Z. The description and the source follow it.
        /// </summary>
        public override string ToString()
        {
            string description = string.Format("{0} {1} - Source: {2}", string.Format("{0:u}", Date), Description, Source);
            return description;
        }
    }
}
