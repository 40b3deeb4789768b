using System;
using System.Collections.Generic;
using ZALVINIA.Hub.Model;

namespace ZALVINIA.Hub.Clients
{
    /// <summary>
    /// Fornisce l'interfaccia per effettuare le chiamate verso HUB dalla parte dell'emittente dei documenti.
    /// </summary>
    public interface IHubSenderClient
    {
        /// <summary>
        /// Effettua l'autenticazione, compilando il client con il <see cref="HostId">relativo hostId</see> e <see cref="AccessToken">accessToken</see>.
        /// </summary>
        /// <param name="credentials">Le credenziali da usare per l'autenticazione</param>
        /// <param name="applicationName">Nome dell'applicativo che effettua l'autenticazione</param>
        string Authenticate(Credential credentials, string applicationName);

        /// <summary>
        /// Invia i documenti ad HUB
        /// </summary>
        /// <param name="bundle">Il tipo documento da spedire</param>
        UploadDocumentBundleResult UploadDocumentBundle(DocumentBundle bundle);

        /// <summary>
        /// Restituisce il DocumentState di un documento
        /// </summary>
        /// <param name="documentIdentity">Il riferimento univoco del documento di cui si vogliono le informazioni</param>
        DocumentState GetDocumentState(DocumentIdentity documentIdentity);

        /// <summary>
        /// Restituisce la lista degli eventi relativi ai documenti in base al filtro corrente.
        /// A seconda della data di confronto utilizzata (<see cref="DocumentFilter.UseSendedDateInComparisons"/> la lista verra' soddisfatta con le date di cambio stato dei documenti,
        /// oppure con la data di invio del documento.
        /// </summary>
        /// <param name="filter">Il filtro corrente. La data di inzio e fine utilizzata, fa riferimento o alle date di cambio stato del documento, oppure alla data di invio del documento,
        /// a seconda delble impostazioni di <see cref="DocumentFilter.UseSendedDateInComparisons"/> </param>
        IEnumerable<DocumentState> GetDocumentsStates(DocumentFilter filter);

        /// <summary>
        /// Estrae tutti gli eventi collegati ai documenti modificati a partire dall'istante indicato.
        /// </summary>
        /// <param name="lastStatusChangeDate">La data del cambio stato</param>
        IEnumerable<DocumentState> GetDocumentsStates(DateTime lastStatusChangeDate);

        /// <summary>
        /// Scarica il documento. Se presente l'attachment viene impostato anche esso.
        /// </summary>
        /// <param name="documentiIdentity">Il documento da scaricare</param>
        Document DownloadDocument(DocumentIdentity documentiIdentity);

        /// <summary>
        /// Recupera la lista delle Imprese con cui l'Azienda emittente ha ricevuto o inviato almeno una volta un documento di pagamento (tramite il canale B2B o SDI).
        /// </summary>
        /// <param name="companiesIdentities">La lista degli identificativi delle aziende di cui richiedere la data di ultima comunicazione</param>
        /// <param name="lastChangeDate">La data dell'ultima modifica. Se null o se si vuole avere un paginazione parziale, utilizzare new DateTime(1900,1,1), se si passa una data nulla, verranno restituite tutte le aziende.</param>
        /// <param name="pageNumber">Il numero di pagina di cui estrarre i risultati</param>
        /// <param name="pageSize">La dimensione del risultato paginato di cui estrarre i risultati</param>
        IEnumerable<Company> GetSignedUpCompanies(IEnumerable<string> companiesIdentities, DateTime? lastChangeDate, int pageNumber, int pageSize);

        /// <summary>
        /// Restituisce la lista dei Commercialisti a cui l'Impresa identificata e' iscritta.
        /// </summary>
        /// <param name="companyIdentity">L'identificativo dell'impresa di cui si vogliono estrarre i commercialisti iscritti</param>
        IEnumerable<Accountant> GetSignedUpAccountants(string companyIdentity);

        /// <summary>
        /// Imposta credenziali, token e applicativo senza autenticarsi.
        /// </summary>
        void SetAuthentication(Credential credentials, string token, string applicationName);

        /// <summary>
        /// Scarica i messaggi SdI del documento.
        /// </summary>
        IEnumerable<SdIMessage> DownloadMessages(DocumentIdentity documentIdentity);

        /// <summary>
        /// Restituisce gli stati dei documenti del filtro cambiati dalla data indicata.
        /// </summary>
        IEnumerable<DocumentState> GetDocumentsStatesChangedFrom(DocumentFilter filter, DateTime fromDate);

        void Close();
    }
}
