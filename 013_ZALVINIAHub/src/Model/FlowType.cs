namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Contiene l'elenco dei tipi di Flusso di comunicazione nella Piattaforma di HUB
    /// </summary>
    public enum FlowType
    {
        /// <summary>
        /// Rappresenta il flusso di comunicazione B2B tra imprese
        /// </summary>
        B2B = 1,

        /// <summary>
        /// Rappresenta il flusso di comunicazione del Sistema di Interscambio
        /// </summary>
        SDI = 2,

        /// <summary>
        /// Rappresenta il flusso di comunicazione PEC tra imprese
        /// </summary>
        PEC = 3,

        /// <summary>
        /// Rappresenta il flusso di comunicazione EMail tra imprese
        /// </summary>
        EMail = 4,

        /// <summary>
        /// Rappresenta il flusso di comunicazione POSTE Italiane
        /// </summary>
        POSTEL = 5,

        StoreOnHub = 6,
        StoreAsFile = 7,
        CourtesyMessageToEMail = 8,
        CourtesyMessageToPec = 9,
        Preservation = 10,
        B2B_A = 11,
        Plugin = 12,
        B2B_Retention = 13,
        B2G_Retention = 14,
        B2C = 15,

        // Spellings the callers use for SDI and EMail.
        SdI = SDI,
        Email = EMail,
    }
}
