/*
 * Picks one archive backend at runtime and forwards every call to it unchanged. InizializzaUrl
 * must run first: it reads the address setting, loads an assembly and type by reflection through
 * FactoryMethod, stores the instance in _bsFactory and then hands the same address to it. Every
 * other public method is a one-line forwarder to _bsFactory, so results, ref and out values and
 * exceptions come straight from the backend. The chosen backend stays fixed for the life of the
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Contexts;
using System.Reflection;

namespace BradaNix {

    /// <summary>
    /// The Guid attribute fixes the COM class identifier, so COM clients keep binding to this class
    /// across rebuilds.
    /// </summary>
    [Synchronization]
    [Guid("AA74BFFA-137B-4E6B-8657-32E9EAEBA113")]
    public class DataTransfer {
        /// <summary>
        /// Default backend, used for an empty address or for a Factory address that does not split
        /// into exactly three parts.
        /// </summary>
        private const string _assemblyNameGen = "TalmeTec.dll";
        private const string _typeNameGen = "TalmeTec.DataTransfer";
        /// <summary>
        /// Backend used for any non-empty address that does not contain the text Factory.
        /// </summary>
        private const string _assemblyNameEdms = "EdmsDocumentArchive.dll";
        private const string _typeNameEdms = "EdmsDocumentArchive.DataTransfer";
        /// <summary>
        /// The loaded backend; it is null until InizializzaUrl has run, so any forwarder called
        /// before then throws NullReferenceException.
        /// </summary>
        private IDataTransfer _bsFactory;
        public DataTransfer() { }
        /// <summary>
        /// Loads the assembly file and creates the named type through its public parameterless
        /// constructor; LoadFrom resolves a relative file name against the current directory.
        /// </summary>
        public void FactoryMethod(string _assemblyName, string _typeName) {
            // GetType returns null for an unknown type name, and CreateInstance then throws
            // ArgumentNullException.
            Type _type = Assembly.LoadFrom(_assemblyName).GetType(_typeName);
            // The as cast yields null rather than an exception when the type does not implement
            // IDataTransfer, so that case surfaces later as NullReferenceException in
            // InizializzaUrl.
            _bsFactory = Activator.CreateInstance(_type) as IDataTransfer;
        }
        // inizializzazione
        public void InizializzaUrl(string urlBaseDocumentale) {
            // Only the first call chooses a backend; later calls with a different address keep the
            // existing one and only forward the new address.
            if (_bsFactory == null) {
                // Contains is ordinal and case-sensitive, and a null address throws here. Example:
                // Factory|Lib.dll|Lib.Type splits into Factory, Lib.dll and Lib.Type, so Lib.dll
                // is loaded and Lib.Type created; Factory|Lib.dll gives two parts and falls back
                // to the Gen constants.
                if (urlBaseDocumentale.Contains("Factory")) {
                    // Separatore è il carattere |
                    char _separatore = '|';
                    string[] _arrString; _arrString = urlBaseDocumentale.Split(_separatore);
                    // Only the part count is checked; the first part is not compared, so Factory
                    // may appear in any part of the address.
                    if (_arrString.Length == 3) {
                        FactoryMethod(_arrString[1], _arrString[2]);
                    } else {
                        FactoryMethod(_assemblyNameGen, _typeNameGen);
                    }
                } else if (urlBaseDocumentale == string.Empty) {
                    // An empty address selects the Gen backend; a null address never gets here
                    // because Contains has already thrown.
                    FactoryMethod(_assemblyNameGen, _typeNameGen);
                } else {
                    FactoryMethod(_assemblyNameEdms, _typeNameEdms);
                }
            };
            // Poi ritorna con la richiesta originale
            _bsFactory.InizializzaUrl(urlBaseDocumentale);
        }
        /// <summary>
        /// Forward the user and, below, the password to the backend; both need InizializzaUrl to
        /// have run first.
        /// </summary>
        public void InizializzaUtente(string UtenteAppl) {
            _bsFactory.InizializzaUtente(UtenteAppl);
        }
        public void InizializzaPassword(string PasswordAppl) {
            _bsFactory.InizializzaPassword(PasswordAppl);
        }
        //==================================================
        public bool UpLoadDocumento(string keyUnique, string xmlDocument, ref string outMessage, string Utente, string Pwd, string PIva) {
            // Every forwarder from here on passes its arguments in the same order and returns the
            // backend's bool unchanged; outMessage and the other ref values hold whatever the
            // backend writes into them.
            return _bsFactory.UpLoadDocumento(keyUnique, xmlDocument, ref outMessage, Utente, Pwd, PIva);
        }
        public bool UpLoadAllegato(string keyUnique, string pathFileName, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva) {
            return _bsFactory.UpLoadAllegato(keyUnique, pathFileName, attachFileName, transactionGuid, isMainAttachment, overWriteFileWithSameName, ref outMessage, Utente, Pwd, PIva);
        }
        public bool UpLoadAllegatoXml(string keyUnique, string xmlAllegato, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva, bool isForFE=false, bool hasToBeSigned=false, bool hasToBeConserved=false) {
            // Optional defaults are repeated from the interface: a caller through this class gets
            // this class's defaults, a caller through IDataTransfer gets the interface's, and both
            // are false.
            return _bsFactory.UpLoadAllegatoXml(keyUnique, xmlAllegato, attachFileName, transactionGuid, isMainAttachment, overWriteFileWithSameName, ref outMessage, Utente, Pwd, PIva, isForFE, hasToBeSigned, hasToBeConserved);
        }
        public bool AvailableOperation(string xmlstringa, ref string outStringaReturn, ref string outMessage, string Utente, string Pwd, string PIva) {
            return _bsFactory.AvailableOperation(xmlstringa, ref outStringaReturn, ref outMessage, Utente, Pwd, PIva);
        }
        public bool ChangeKeyUniqueDocument(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva) {
            return _bsFactory.ChangeKeyUniqueDocument(xmlstringa, xmlCommand, ref outMessage, Utente, Pwd, PIva);
        }

        public bool GetURLDocumentale(ref string outLinkURL, ref string outMessage, string keyUnique, string Utente, string Pwd, string PIva) {
            return _bsFactory.GetURLDocumentale(ref outLinkURL, ref outMessage, keyUnique, Utente, Pwd, PIva);
        }

        public bool CreaAziendaDocumentale(ref string outMessage, string Utente, string Pwd, string PIva, string CodAzi, string DesAzi) {
            return _bsFactory.CreaAziendaDocumentale(ref outMessage, Utente, Pwd, PIva, CodAzi, DesAzi);
        }
        public bool GetDocumentAttachList(string keyUnique, string Utente, string Pwd, string PIva, ref string outElencoGuid, ref string outElencoNome, ref string outElencoDes, ref string outMessage) {
            // The three lists come back in separate ref strings; their format is set by the
            // backend.
            return _bsFactory.GetDocumentAttachList(keyUnique, Utente, Pwd, PIva, ref outElencoGuid, ref outElencoNome, ref outElencoDes, ref outMessage);
        }
        public bool DownLoadDaGuid(string idGuid, string fullFileName, ref string outMessage, ref string fullFileNameOut, string Utente, string Pwd, string PIva) {
            // fullFileName goes in by value, while the backend reports a name back through
            // fullFileNameOut.
            return _bsFactory.DownLoadDaGuid(idGuid, fullFileName, ref outMessage, ref fullFileNameOut, Utente, Pwd, PIva);
        }
        public bool GetInfoDocument(string keyUnique, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage) {
            return _bsFactory.GetInfoDocument(keyUnique, Utente, Pwd, PIva, ref outXmlFile, ref outMessage);
        }
        public bool GetFilterInstance(string tipoDocumento, string aTAG, string aValori_da, string aValori_a, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage) {
            return _bsFactory.GetFilterInstance(tipoDocumento, aTAG, aValori_da, aValori_a, Utente, Pwd, PIva, ref outXmlFile, ref outMessage);
        }
        public bool DeleteDocumentDaXml(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva) {
            return _bsFactory.DeleteDocumentDaXml(xmlstringa, xmlCommand, ref outMessage, Utente, Pwd, PIva);
        }
        public bool DeleteAllegatoDaGuid(string idGuid, string Utente, string Pwd, string PIva, ref string outMessage) {
            return _bsFactory.DeleteAllegatoDaGuid(idGuid, Utente, Pwd, PIva, ref outMessage);
        }
        public bool DocumentoSospeso(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage) {
            return _bsFactory.DocumentoSospeso(keyUnique, Utente, Pwd, PIva, ref outMessage);
        }
        public bool EsisteDocumento(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva) {
            return _bsFactory.EsisteDocumento(keyUnique, ref outMessage, Utente, Pwd, PIva);
        }
        public bool GetInfoLogAndSuspended(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva, ref string outElencoErrori, ref string outElencoSospesi) {
            return _bsFactory.GetInfoLogAndSuspended(keyUnique, ref outMessage, Utente, Pwd, PIva, ref outElencoErrori, ref outElencoSospesi);
        }

        public bool DocumentoConErroriSospesi(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage) {
            return _bsFactory.DocumentoConErroriSospesi(keyUnique, Utente, Pwd, PIva, ref outMessage);
        }

        public bool DeleteTransactionGuidDelFileXml(string xmlFile, string Utente, string Pwd, string PIva, ref string outMessage) {
            return _bsFactory.DeleteTransactionGuidDelFileXml(xmlFile, Utente, Pwd, PIva, ref outMessage);
        }

        public bool ImageModuleIsAvailable(string Utente, string Pwd, string PIva) {
            return _bsFactory.ImageModuleIsAvailable(Utente, Pwd, PIva);
        }
        /// Per Fatturazioen Elettronica
        public bool FattElet_UpLoad(string xmlDocument, byte[] xmlAllegato, string attachFileName, ref string outMessage, string Utente, string Pwd, string PIva) {
            // The attachment travels as a byte array here, unlike UpLoadAllegatoXml, which takes
            // it as a string.
            return _bsFactory.FattElet_UpLoad(xmlDocument, xmlAllegato, attachFileName, ref outMessage, Utente, Pwd, PIva);
        }

        public bool FattElet_DownLoadAttachFileName(string keyUnique, string attachFileName, string Utente, string Pwd, string PIva, ref string outMessage, out byte[] xmlAllegato) {
            // xmlAllegato is an out parameter, so it is always assigned when the backend returns
            // normally, even with a false result.
            return _bsFactory.FattElet_DownLoadAttachFileName(keyUnique, attachFileName, Utente, Pwd, PIva, ref outMessage, out xmlAllegato);
        }

        public bool FattElet_IsInvoicePASigned(string keyUnique, ref string outMessage, string PIva) {
            return _bsFactory.FattElet_IsInvoicePASigned(keyUnique, ref outMessage, PIva);
        }

        public void FattElet_AddInvoicePA(string xml_documento, byte[] xml_allegato, string nomefile_allegato, string PIva) {
            // Void methods give the caller no result or message, so a failure can reach it only as
            // an exception.
            _bsFactory.FattElet_AddInvoicePA(xml_documento, xml_allegato, nomefile_allegato, PIva);
        }
        public void FattElet_RetrieveInvoicePA(string keyUnique, string attachFileName, out byte[] xmlAllegato, string PIva) {
            _bsFactory.FattElet_RetrieveInvoicePA(keyUnique, attachFileName, out xmlAllegato, PIva);
        }
        public string FattElet_CreaDirTemp() {
            // Takes no arguments; the returned string comes straight from the backend.
            return _bsFactory.FattElet_CreaDirTemp();
        }

    }
}
