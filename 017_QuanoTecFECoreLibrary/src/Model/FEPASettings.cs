using System;
using System.Linq;
using System.Runtime.Serialization;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// Single settings row for the FEPA endpoints and direction mode.
    /// </summary>
    [DataContract(IsReference = true)]
    public class FEPASettings : System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Methods
        internal void Validate()
        {
            // Return and PassiveWithNotification12Update need the active address; Send and
            // PassiveWithNotification12Update need the passive one. The combined mode therefore
            // needs both.
            if (DirectionModeType == (int)DirectionMode.Return || DirectionModeType == (int)DirectionMode.PassiveWithNotification12Update)
            {
                if (string.IsNullOrEmpty(WebServiceBaseAddressActive))
                {
                    throw new Exception("L'indirizzo del servizio Web FEPA Attiva di SolraDex non può essere nullo");
                }
            }

            if (DirectionModeType == (int)DirectionMode.Send || DirectionModeType == (int)DirectionMode.PassiveWithNotification12Update)
            {
                if (string.IsNullOrEmpty(WebServiceBaseAddressPassive))
                {
                    throw new Exception("L'indirizzo del servizio Web FEPA Passiva di SolraDex non può essere nullo");
                }
            }
        }


        //
        // Non fa nessun controllo
        //
        internal void CopyFrom(FEPASettings source)
        {
            // AuthenticationType and Id are not copied.
            WebServiceBaseAddressActive = source.WebServiceBaseAddressActive;
            WebServiceBaseAddressPassive = source.WebServiceBaseAddressPassive;
            DirectionModeType = source.DirectionModeType;
        }

        internal static Boolean IsTestAddress(string webServiceBaseAddress)
        {
            // Plain substring match, case sensitive; a null address throws.
            return webServiceBaseAddress.Contains("test.solradex.com");
        }
        #endregion

        #region Constructors
        /// <summary>
        /// The default mode is Return, which needs only the active address to validate.
        /// </summary>
        public FEPASettings()
        {
            // Default
            DirectionModeType = (int)DirectionMode.Return;

            AuthenticationType = (int)FEPAAuthenticationType.Basic;
        }
        #endregion

        #region Public Properties
        //
        // Chiave primaria non usata ! The one and only record row anyway
        //
        [DataMember]
        public int Id { get; set; }
        // 
        // Direzione delle fatture (ciclo attivo/passivo)
        //
        [DataMember]
        public int DirectionModeType { get; set; }
        //
        // Indirizzo del WebService FEPA attivo
        //
        [DataMember]
        public string WebServiceBaseAddressActive { get; set; }
        //
        // Indirizzo del WebService FEPA passivo
        //
        [DataMember]
        public string WebServiceBaseAddressPassive { get; set; }
        //
        // Sistema di autenticazione
        //
        [DataMember]
        public int AuthenticationType { get; set; }
        #endregion

        #region IExtensibleDataObject Members
        //
        // Serve per gestire nuove versioni di programmi che sviluppiamo per il cliente (in modo backward)
        //
        /// <summary>Gets or sets the structure that contains extra data.</summary>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ExtensionDataObject" /> object that contains data that is not recognized as belonging to the data contract.</returns>
        private ExtensionDataObject extensionData;
        /// <summary>
        /// Keeps unknown members across versions of the data contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion
    }
}
