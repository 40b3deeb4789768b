namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Contiene l'elenco degli stati del documento all'interno del flusso di comunicazione
    /// </summary>
    public enum DocumentFlowStatusType
    {
        /// <summary>
        /// Stato predefinito di un documento
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// Il documento e' caricato sulla Piattaforma di HUB
        /// </summary>
        Loaded = 1,

        /// <summary>
        /// Il documento viene registrato automaticamente al termine della costruzione del pacchetto di dati ad esso collegato
        /// </summary>
        Registered = 2,

        /// <summary>
        /// Il documento e' passato alla fase di verifica, per cui tutti i validatori disponibili (se in Produzione) verificheranno le singole informazioni disponibili nel documento
        /// </summary>
        Verified = 3,

        /// <summary>
        /// Il documento e' stato rifiutato dalla fase di validazione, le informazioni conterra' una lista dei validatori e delle informazioni che hanno prodotto il rifiuto stesso.
        /// </summary>
        Rejected = 4,

        /// <summary>
        /// Il documento e' stato firmato automaticamente dal sistema di HUB, coerentemente con le informazioni dell'emittente configurate per la firma.
        /// </summary>
        Signed = 5,

        /// <summary>
        /// Il documento e' disponibile per l'azienda destinataria
        /// </summary>
        AvailableOnHub = 6,

        /// <summary>
        /// Il documento e' stato scaricato correttamente dal destinatario
        /// </summary>
        ReceivedByRecipient = 7,

        /// <summary>
        /// Il documento e' stato spedito
        /// </summary>
        Sent = 8,

        /// <summary>
        /// Il documento e' stato preso in carico dal Destinatario del flusso documentale
        /// </summary>
        TakenOver = 9,

        /// <summary>
        /// Il documento ha generato un errore di processamento, le informazioni conterra' una lista e degli errori generati dal sistema
        /// </summary>
        Error = 10,

        /// <summary>
        /// Il documento e' stato accettato dal Destinatario del flusso di comunicazione
        /// </summary>
        Accepted = 11,

        /// <summary>
        /// Il documento e' stato rifiutato dal Destinatario del flusso di comunicazione
        /// </summary>
        Refuse = 12,

        /// <summary>
        /// Il documento non e' consegnabile.
        /// Lo Stato viene restituito esclusivamente per i documenti processati attraverso il flusso di comunicazione PEC, qualora la PEC di destinazione fornisca tutti gli elementi 
        /// necessari a identificare un comportamento oggettivo di non ricezione del messaggio PEC
        /// </summary>
        Undeliverable = 13,

        /// <summary>
        /// Il documento non ha avuto risposta 
        /// Lo Stato viene restituito esclusivamente per i documenti processati attraverso il flusso di comunicazione PEC 
        /// </summary>
        NoAnswer = 14,

        // Further states, numbered as QuanoTec.FE.Enumerations.HubIdStatus (one numbering for the
        // hub, its clients and the FE status columns).
        Delivered = 15,
        FailedDelivery = 16,
        RejectedBySdI = 17,
        Stored = 18,
        Validated = 19,
        Downloaded = 20,
        Initialized = 21,
        PreservationSent = 22,
        DocumentOnHubNotCertified = 23,
        DocumentOnHubCertifiedOk = 24,
        DocumentOnHubPreservedOk = 25,
        DocumentOnHubPreservedWithErrors = 26,

        // Other names the callers use for the states above.
        Received = ReceivedByRecipient,
        B2BAccepted = Accepted,
        B2BRefused = Refuse,
        RejectedByAlbenix = Rejected,
        NotSentToAgIDueToAnError = Error,
        AsFileDeliveredOk = Delivered,
        CourtesyMessageDeliveredSuccessOnRecipientMail = Delivered
    }
}
