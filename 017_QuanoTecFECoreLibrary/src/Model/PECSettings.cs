/*
 * Holds the outgoing PEC mail settings for reaching the exchange system: sender code, SMTP server
 * and port, sender and recipient addresses, SSL options and credentials. CopyFrom overwrites every
 * setting except Id with another instance's values. Validate throws on the first required value
 * that is missing. ExtensionData keeps unknown members across deserialization.
 */
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class PECSettings : IExtensibleDataObject
    {
        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData
        {
            get
            {
                return extensionData;
            }
            set
            {
                extensionData = value;
            }
        }

        /// <summary>
        /// Id is not copied, so the target keeps its own identity. A null source throws
        /// NullReferenceException.
        /// </summary>
        internal void CopyFrom(PECSettings source)
        {
            SenderCode = source.SenderCode;
            SMTPServer = source.SMTPServer;
            SMTPServerPort = source.SMTPServerPort;
            SenderEMail = source.SenderEMail;
            EnableSSL = source.EnableSSL;
            UseImplicitSSL = source.UseImplicitSSL;
            Username = source.Username;
            Password = source.Password;
            RecipientEMail = source.RecipientEMail;
        }
        
        /// <summary>
        /// The checks run in a fixed order, and the first failure throws a plain Exception with an
        /// Italian message. Username, Password and the SSL flags are not checked, so settings
        /// without credentials pass.
        /// </summary>
        internal void Validate()
        {
            if (string.IsNullOrEmpty(SenderCode))
            {
                throw new System.Exception("Il codice trasmittente non può essere nullo");
            }
            if (string.IsNullOrEmpty(SMTPServer))
            {
                throw new System.Exception("Il server di posta in uscita non può essere nullo");
            }
            // Zero and negative ports are rejected, while there is no upper bound check.
            if (SMTPServerPort <= 0)
            {
                throw new System.Exception("La porta del server di posta in uscita non può essere nulla");
            }
            if (string.IsNullOrEmpty(SenderEMail))
            {
                throw new System.Exception("L'e-mail del mittente non può essere nulla");
            }
            if (string.IsNullOrEmpty(RecipientEMail))
            {
                throw new System.Exception("L'e-mail di destinazione del Sistema di Interscambio non può essere nulla");
            }
        }

        /// <summary>
        /// DataContractSerializer does not run constructors, so a deserialized instance gets its
        /// SSL flags only from the payload, not from these defaults.
        /// </summary>
        public PECSettings()
        {
            // valori di default
            EnableSSL = true;
            UseImplicitSSL = true;
        }

        [DataMember] 
        public int Id { get; set; }
        [DataMember]
        public string SenderCode { get; set; }
        [DataMember]
        public string SMTPServer { get; set; }
        [DataMember]
        public int SMTPServerPort { get; set; }
        [DataMember]
        public string SenderEMail { get; set; }
        [DataMember]
        public bool EnableSSL { get; set; }
        [DataMember]
        public bool UseImplicitSSL { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        [DataMember]
        public string RecipientEMail { get; set; }
    }
}
