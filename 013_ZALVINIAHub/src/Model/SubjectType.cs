namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Elenco dei possibili tipi di soggetti coinvolti a sistema.
    /// </summary>
    internal enum SubjectType
    {
        /// <summary>
        /// Mittente del messaggio
        /// </summary>
        Sender = 1,

        /// <summary>
        /// Operatore che effettua le operazioni sull'HUB
        /// </summary>
        Transmitter = 2,

        /// <summary>
        /// Destinatario del messaggio
        /// </summary>
        Recipient = 3,

        /// <summary>
        /// Rappresenta la definzione di un azienda all'interno del sistema
        /// </summary>
        Company = 4,

        /// <summary>
        /// Rappresenta la definzione di una Commercialista all'interno del sistema
        /// </summary>
        Accountant = 5
    }
}
