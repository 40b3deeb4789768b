/*
 * Implements the archive's IDataTransfer contract with methods that ignore their arguments and
 * keep no state, so calls may come in any order and none depends on another. Every bool method
 * except the existence check returns true, the void methods do nothing, and the temp-directory
 * helper returns null. The out-style parameters are declared ref and, apart from the operation
 * list, are never assigned, so callers get back exactly the strings they passed in, outMessage
 * included; the two out byte arrays come back null.
 */
namespace TalmeTec
{
    public class DataTransfer : BradaNix.IDataTransfer
    {
        #region IDataTransfer Members

        /// <summary>
        /// Only outStringaReturn is written; outMessage and the credential arguments are left
        /// untouched.
        /// </summary>
        public bool AvailableOperation(string xmlstringa, ref string outStringaReturn, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            // Pipe-separated list of operation names; a caller splitting on '|' gets eight tokens,
            // with CMS_PUB appearing in both of the last two.
            outStringaReturn = "READ|MODIFY|ERASE|MANAGE_OBJECT|DOCUMENTS_LINK|SEND_MAIL|CMS_PUB|CMS_PUB";
            return true;
        }

        public bool ChangeKeyUniqueDocument(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        public bool CreaAziendaDocumentale(ref string outMessage, string Utente, string Pwd, string PIva, string CodAzi, string DesAzi)
        {
            return true;
        }

        public bool DeleteAllegatoDaGuid(string idGuid, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            return true;
        }

        public bool DeleteDocumentDaXml(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        public bool DeleteTransactionGuidDelFileXml(string xmlFile, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            return true;
        }

        public bool DocumentoConErroriSospesi(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            return true;
        }

        public bool DocumentoSospeso(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            return true;
        }

        /// <summary>
        /// Returns true without writing fullFileNameOut, so it still holds whatever the caller
        /// passed, and nothing is created at fullFileName.
        /// </summary>
        public bool DownLoadDaGuid(string idGuid, string fullFileName, ref string outMessage, ref string fullFileNameOut, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        /// <summary>
        /// The only query that answers false, so callers branching on existence always see the
        /// document as absent, even right after UpLoadDocumento reported success.
        /// </summary>
        public bool EsisteDocumento(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            return false;
        }

        /// <summary>
        /// The invoice XML and attachment bytes are accepted and discarded; a null array or file
        /// name is not checked and raises no error.
        /// </summary>
        public void FattElet_AddInvoicePA(string xml_documento, byte[] xml_allegato, string nomefile_allegato, string PIva)
        {
        }

        public string FattElet_CreaDirTemp()
        {
            // Returns null rather than a path, so callers combining the result with a file name
            // must handle null themselves.
            return null;
        }

        /// <summary>
        /// The attachment is not looked up; xmlAllegato is an out parameter and comes back null.
        /// </summary>
        public bool FattElet_DownLoadAttachFileName(string keyUnique, string attachFileName, string Utente, string Pwd, string PIva, ref string outMessage, out byte[] xmlAllegato)
        {
            xmlAllegato = null;
            return true;
        }

        public void FattElet_RetrieveInvoicePA(string keyUnique, string attachFileName, out byte[] xmlAllegato, string PIva)
        {
            xmlAllegato = null;
        }

        public bool FattElet_IsInvoicePASigned(string keyUnique, ref string outMessage, string PIva)
        {
            return true;
        }

        public bool FattElet_UpLoad(string xmlDocument, byte[] xmlAllegato, string attachFileName, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        /// <summary>
        /// Reports success while leaving the three list outputs unchanged, so callers parsing them
        /// read back their own initial values.
        /// </summary>
        public bool GetDocumentAttachList(string keyUnique, string Utente, string Pwd, string PIva, ref string outElencoGuid, ref string outElencoNome, ref string outElencoDes, ref string outMessage)
        {
            return true;
        }

        public bool GetFilterInstance(string tipoDocumento, string aTAG, string aValori_da, string aValori_a, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage)
        {
            return true;
        }

        public bool GetInfoDocument(string keyUnique, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage)
        {
            return true;
        }

        public bool GetInfoLogAndSuspended(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva, ref string outElencoErrori, ref string outElencoSospesi)
        {
            return true;
        }

        /// <summary>
        /// outLinkURL is never set, so no URL is produced despite the true result.
        /// </summary>
        public bool GetURLDocumentale(ref string outLinkURL, ref string outMessage, string keyUnique, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        public bool ImageModuleIsAvailable(string Utente, string Pwd, string PIva)
        {
            return true;
        }

        /// <summary>
        /// Like InizializzaUrl and InizializzaUtente, this keeps nothing, so values given here
        /// never affect later calls.
        /// </summary>
        public void InizializzaPassword(string PasswordAppl)
        {
        }

        public void InizializzaUrl(string urlBaseDocumentale)
        {
        }

        public void InizializzaUtente(string UtenteAppl)
        {
        }

        public bool UpLoadAllegato(string keyUnique, string pathFileName, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        /// <summary>
        /// The optional flags default to false and, like every other argument, have no effect on
        /// the true result.
        /// </summary>
        public bool UpLoadAllegatoXml(string keyUnique, string xmlAllegato, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva, bool isForFE = false, bool hasToBeSigned = false, bool hasToBeConserved = false)
        {
            return true;
        }

        public bool UpLoadDocumento(string keyUnique, string xmlDocument, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            return true;
        }

        #endregion
    }
}
