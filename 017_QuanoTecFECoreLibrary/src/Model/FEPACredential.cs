using System;
using System.Runtime.Serialization;


namespace QuanoTec.FE.CoreLibrary.Model
{
    /// <summary>
    /// Login for the FEPA web service, one per company code.
    /// </summary>
    [DataContract(IsReference = true)]
    public class FEPACredential : System.Runtime.Serialization.IExtensibleDataObject
    {
        #region Public Properties
        [DataMember]
        public int Id { get; set; }
        //
        // Identifica la credenziale che viene usata anche per i rapporti con la FEPP (ed.)
        //
        [DataMember]
        public string CompanyCode { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string Password { get; set; }
        #endregion

        #region Internal Properties
        /// <summary>
        /// Not a DataMember, so authentication state never crosses the wire; IsAuthenticated is
        /// true only when a token is held in memory.
        /// </summary>
        internal string SecurityToken { get; set; }
        public Boolean IsAuthenticated
        {
            get { return !string.IsNullOrEmpty(SecurityToken); }
        }
        #endregion

        #region Constructors/Destructors
        //
        // Campo per la validazione
        //
        public static readonly FEPACredential Empty = new FEPACredential();
        #endregion

        #region Methods
        //
        // Copia le proprietà di un'altra istanza (utile nei casi delle collezioni dove non posso sostituire ma dove sostituisco le proprietà per segnalare la modifica)
        //
        internal void CopyFrom(FEPACredential source)
        {
            CompanyCode = source.CompanyCode;
            Username = source.Username;
            Password = source.Password;
        }
        //
        // Normalizza e convalida tutte le proprietà
        //
        internal void Validate()
        {
            // Only checks for null or empty; CompanyCode is not checked.
            if (string.IsNullOrEmpty(Username))
            {
                throw new Exception("L'utente per il servizio Web FEPA di SolraDex non può essere nullo");
            }

            if (string.IsNullOrEmpty(Password))
            {
                throw new Exception("La password per il servizio Web FEPA di SolraDex non può essere nulla");
            }
        }


        public override string ToString()
        {
            // The password is masked in the output.
            return string.Format("User: {0}, Password: {1}", Username, "****");
        }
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
