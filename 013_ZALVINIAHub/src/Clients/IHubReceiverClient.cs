/*
 * Declares the operations a document recipient performs against the hub, using model types rather
 * than the SOAP request and response classes. Only Authenticate takes credentials, and no other
 * member has a credential or token parameter, so the identity for later calls has to come from
 * state the implementation keeps after Authenticate. The listing overloads narrow the same set of
 * not-yet-received DocumentState entries by document type, by recipient or by a modification date,
 * while the received and time-limit lists each take a start date. A DocumentIdentity taken from
 * those states then drives GetDocumentState, DownloadDocument, AcceptDocument, RejectDocument,
 * ConfirmDocumentDownload and ShareDocument. The Accountant that ShareDocument needs comes from
 * GetSignedUpAccountants.
 */
using System;
using System.Collections.Generic;
using ZALVINIA.Hub.Model;

namespace ZALVINIA.Hub.Clients
{
    /// <summary>
    /// Shares Authenticate, GetDocumentState, DownloadDocument and GetSignedUpAccountants with
    /// IHubSenderClient under the same signatures, so one class can implement both interfaces.
    /// Unlike the sender it has no upload and no DocumentFilter query. Instead it adds the
    /// recipient actions: accepting or rejecting with a free-text reason, confirming a download and
    /// sharing with an accountant. Accept, reject, confirm and share return nothing, so their
    /// outcome has to be read back through GetDocumentState or the listing methods.
    /// </summary>
    public interface IHubReceiverClient : IDisposable
    {
        /// <summary>
        /// Effettua l'autenticazione, compilando il client con il <see cref="HostId">relativo hostId</see> e <see cref="AccessToken">accessToken</see>.
        /// Se l'autenticazione e' stata completata con successo, il DownloadLegacyClient viene compilato con il legacy hostid e access token.
        /// </summary>
        /// <param name="credentials">Le credenziali da usare per l'autenticazione</param>
        /// <param name="applicationName">Nome dell'applicativo che effettua l'autenticazione</param>
        string Authenticate(Credential credentials, string applicationName);

        /// <summary>
        /// Restituisce la lista di tutti i DocumentState per tutti i documenti non ancora ricevuti dal Destinatario.
        /// </summary>
        IEnumerable<DocumentState> GetAvailableDocumentsStates();

        /// <summary>
        /// Restituisce la lista di tutti i DocumentState per tutti i documenti con il tipo indicato e non ancora ricevuti dal Destinatario.
        /// </summary>
        /// <param name="documentType">Il tipo del documento</param>
        IEnumerable<DocumentState> GetAvailableDocumentsStates(DocumentType documentType);

        /// <summary>
        /// Restituisce la lista di tutti i DocumentState per tutti i documenti con il destinatario indicato e non ancora ricevuti .
        /// </summary>
        IEnumerable<DocumentState> GetAvailableDocumentsStates(Recipient recipient);

        /// <summary>
        /// Restituisce la lista di tutti i DocumentState per tutti i documenti modificati dalla data indicata e non ancora ricevuti.
        /// </summary>
        /// <param name="fromDate">La data da cui ricercare i documenti</param>
        IEnumerable<DocumentState> GetAvailableDocumentsStates(DateTime fromDate);

        /// <summary>
        /// Restituisce la lista di tutti i DocumentState per tutti i documenti ricevuti dalla data indicata.
        /// </summary>
        /// <param name="fromDate">La data da cui ricercare i documenti</param>
        IEnumerable<DocumentState> GetReceivedDocumentsStates(DateTime fromDate);

        /// <summary>
        /// Restituisce la lista di tutti i DocumentState per i documenti in errore per scadenza tempi limite.
        /// </summary>
        /// <param name="fromDate">La data da cui ricercare i documenti</param>
        IEnumerable<DocumentState> GetExpiredTimeLimitDocumentsStates(DateTime fromDate);

        /// <summary>
        /// Accetta il documento
        /// </summary>
        /// <param name="documentiIdentity">Il riferimento al documento da accettare</param>
        /// <param name="reason">Il motivo dell'accettazione</param>
        void AcceptDocument(DocumentIdentity documentiIdentity, string reason);

        /// <summary>
        /// Rifiuta il documento
        /// </summary>
        /// <param name="documentiIdentity">Il riferimento al documento da rifiutare.</param>
        /// <param name="reason">Il motivo del rifiuto</param>
        void RejectDocument(DocumentIdentity documentiIdentity, string reason);

        /// <summary>
        /// Scarica il documento. Se presente l'attachment viene impostato anche esso.
        /// </summary>
        /// <param name="documentIdentity">Il documento da scaricare</param>
        Document DownloadDocument(DocumentIdentity documentIdentity);

        /// <summary>
        /// Notifica al sistema di Hub l'avvenuto click sull'apposito link sulla Webapp contenuto nell'email di notifica in arrivo.
        /// </summary>
        /// <param name="documentIdentity">Il documento di cui si e' scaricato il link dall'email di notifica.</param>
        void ConfirmDocumentDownload(DocumentIdentity documentIdentity);

        /// <summary>
        /// Restituisce la lista degli eventi legati al documento.
        /// </summary>
        /// <param name="documentIdentity">Il riferimento al documento</param>
        DocumentState GetDocumentState(DocumentIdentity documentIdentity);

        /// <summary>
        /// Restituisce la lista dei Commercialisti a cui l'Impresa identificata e' iscritta.
        /// </summary>
        /// <param name="companyId">L'identificativo dell'impresa di cui si vogliono estrarre i commercialisti iscritti</param>
        IEnumerable<Accountant> GetSignedUpAccountants(string companyId);

        /// <summary>
        /// Manda la richiesta di condivisione di un documento con un Commercialista.
        /// </summary>
        void ShareDocument(DocumentIdentity documentIdentity, Accountant accountant);

        /// <summary>
        /// Imposta credenziali, token e applicativo senza autenticarsi.
        /// </summary>
        void SetAuthentication(Credential credentials, string token, string applicationName);

        /// <summary>
        /// Restituisce gli stati dei documenti del filtro cambiati dalla data indicata.
        /// </summary>
        IEnumerable<DocumentState> GetDocumentsChangedFrom(DocumentFilter filter, DateTime fromDate);

        /// <summary>
        /// Scarica il file del documento.
        /// </summary>
        File DownloadFile(DocumentIdentity documentIdentity);

        /// <summary>
        /// Converte la fattura (xml) in html.
        /// </summary>
        string ConvertInvoiceInHtmlFormat(byte[] fileContent);

        bool DocumentExists(DocumentIdentity documentIdentity);

        void Close();
    }
}
