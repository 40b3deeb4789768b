/*
 * Application settings carried as a data contract, with defaults set in the constructor; CopyFrom
 * overwrites one instance's values with another's.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using QuanoTec.FE.Enumerations;
    using System.Runtime.Serialization;

    [DataContract(IsReference = true)]
    public class Settings : IExtensibleDataObject {
        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData {
            get { return this.extensionData; }
            set { this.extensionData = value; }
        }

        /// <summary>
        /// Returns the SendingSdIResults flag, which is false by default.
        /// </summary>
        public bool IsSendingSdIResultManaged() {
            return SendingSdIResults;
        }

        /// <summary>
        /// Copies every setting except Id, so the target keeps its own identity; source must not be
        /// null.
        /// </summary>
        public void CopyFrom(Settings source) {
            SendingSdIResults = source.SendingSdIResults;
            SendingPAExpiryTimeLimit = source.SendingPAExpiryTimeLimit;

            SigningServiceType = source.SigningServiceType;

            SendingServiceTypePA = source.SendingServiceTypePA;
            SendingServiceTypeB2B = source.SendingServiceTypeB2B;
            KeepLogMaxDays = source.KeepLogMaxDays;

            MaxOccurenceError = source.MaxOccurenceError;
        }

        /// <summary>
        /// DataContractSerializer does not run this constructor, so deserialized instances get only
        /// the values that were sent. New instances start with an expiry limit of 48, 90 log days
        /// and a limit of 30 error occurrences.
        /// </summary>
        public Settings() {
            SendingSdIResults = false;
            SendingPAExpiryTimeLimit = 48;
            SigningServiceType = 1;
            SendingServiceTypePA = 1;
            KeepLogMaxDays = 90;
            SendingServiceTypeB2B = 3;
            MaxOccurenceError = 30;
        }

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public bool SendingSdIResults { get; set; }

        [DataMember]
        public int SendingPAExpiryTimeLimit { get; set; }

        [DataMember]
        public int SigningServiceType { get; set; }

        [DataMember]
        public int SendingServiceTypePA { get; set; }

        [DataMember]
        public int KeepLogMaxDays { get; set; }

        [DataMember]
        public int SendingServiceTypeB2B { get; set; }

        [DataMember]
        public int MaxOccurenceError { get; set; }
    }
}
