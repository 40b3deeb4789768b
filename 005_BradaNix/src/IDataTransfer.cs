/*
 * Declares the contract every archive backend meets so DataTransfer can load it by reflection and
 * forward calls to it. A backend type must implement this interface and have a public
 * parameterless constructor, or the facade cannot create and use it.
 */
namespace BradaNix {
    public interface IDataTransfer {

        /// <summary>
        /// Receives the full address string exactly as given to the facade, Factory parts included,
        /// on every facade call.
        /// </summary>
        void InizializzaUrl(string urlBaseDocumentale);
        void InizializzaUtente(string UtenteAppl);
        void InizializzaPassword(string PasswordAppl);

        /// <summary>
        /// Most operations share one shape: the bool result and outMessage carry the outcome, and
        /// Utente, Pwd and PIva are passed on each call rather than only through the Inizializza
        /// methods.
        /// </summary>
        bool UpLoadDocumento(string keyUnique, string xmlDocument, ref string outMessage, string Utente, string Pwd, string PIva);
        bool UpLoadAllegato(string keyUnique, string pathFileName, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva);
        /// <summary>
        /// These optional defaults apply to calls made through the interface; an implementing class
        /// may declare its own.
        /// </summary>
        bool UpLoadAllegatoXml(string keyUnique, string xmlAllegato, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva, bool isForFE = false, bool hasToBeSigned = false, bool hasToBeConserved = false);
        bool AvailableOperation(string xmlstringa, ref string outStringaReturn, ref string outMessage, string Utente, string Pwd, string PIva);
        bool ChangeKeyUniqueDocument(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva);
        bool GetURLDocumentale(ref string outLinkURL, ref string outMessage, string keyUnique, string Utente, string Pwd, string PIva);
        bool CreaAziendaDocumentale(ref string outMessage, string Utente, string Pwd, string PIva, string CodAzi, string DesAzi);

        /// <summary>
        /// Three parallel lists are returned through separate ref strings; their layout is left to
        /// each implementation.
        /// </summary>
        bool GetDocumentAttachList(string keyUnique, string Utente, string Pwd, string PIva, ref string outElencoGuid, ref string outElencoNome, ref string outElencoDes, ref string outMessage);
        bool DownLoadDaGuid(string idGuid, string fullFileName, ref string outMessage, ref string fullFileNameOut, string Utente, string Pwd, string PIva);
        bool GetInfoDocument(string keyUnique, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage);
        /// Avvio di una ricerca
        bool GetFilterInstance(string tipoDocumento, string aTAG, string aValori_da, string aValori_a, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage);
        bool DeleteDocumentDaXml(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva);
        bool DeleteAllegatoDaGuid(string idGuid, string Utente, string Pwd, string PIva, ref string outMessage);
        bool DocumentoSospeso(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage);
        bool EsisteDocumento(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva);
        bool GetInfoLogAndSuspended(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva, ref string outElencoErrori, ref string outElencoSospesi);
        bool DocumentoConErroriSospesi(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage);
        bool DeleteTransactionGuidDelFileXml(string xmlFile, string Utente, string Pwd, string PIva, ref string outMessage);
        bool ImageModuleIsAvailable(string Utente, string Pwd, string PIva);
        bool FattElet_UpLoad(string xmlDocument, byte[] xmlAllegato, string attachFileName, ref string outMessage, string Utente, string Pwd, string PIva);
        /// <summary>
        /// Implementations must assign xmlAllegato on every normal return, since it is an out
        /// parameter.
        /// </summary>
        bool FattElet_DownLoadAttachFileName(string keyUnique, string attachFileName, string Utente, string Pwd, string PIva, ref string outMessage, out byte[] xmlAllegato);
        /// <summary>
        /// Unlike the other operations, this one takes no user or password.
        /// </summary>
        bool FattElet_IsInvoicePASigned(string keyUnique, ref string outMessage, string PIva);
        /// <summary>
        /// These two return nothing, so an implementation can signal failure only by throwing.
        /// </summary>
        void FattElet_AddInvoicePA(string xml_documento, byte[] xml_allegato, string nomefile_allegato, string PIva);
        void FattElet_RetrieveInvoicePA(string keyUnique, string attachFileName, out byte[] xmlAllegato, string PIva);
        string FattElet_CreaDirTemp();
    }
}
