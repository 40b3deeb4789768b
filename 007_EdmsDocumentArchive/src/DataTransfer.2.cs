/*
 * Wraps a set of document-archive SOAP web services behind boolean methods that a host application
 * calls with a user name, password and PIva. Every operation follows the same path: build a
 * service proxy, point it at the endpoint stored by InizializzaUrl if one was set, attach the
 * process's default Windows credentials, get a security token from ReturnSecurityToken, make one
 * or two service calls, and turn the service status into a true/false result plus an Italian
 * message in the ref outMessage. InizializzaUrl must run first for the endpoint fields to be
 * non-null; until then each proxy keeps its own default address. WebExceptions are routed through
 * ErroreUrlErrato, and any other exception becomes "Source: Message" text in outMessage. The
 * electronic-invoice (FattElet_) methods chain the general ones: an upload writes the document
 * record and then its attachment, and a download resolves an attachment name to its Guid before
 * fetching the content.
 */
using System;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Remoting.Contexts;
using System.Runtime.InteropServices;
using System.Data;
using System.IO;
using System.Text;
using System.Security.Permissions;
using System.Reflection;
using System.Windows.Forms;

namespace EdmsDocumentArchive
{
    /// <summary>
    /// The Guid attribute fixes the COM class identifier under which this type is exposed through
    /// interop. Instances keep no per-call state apart from the endpoint strings, so one instance
    /// can serve many calls once the endpoints are set.
    /// </summary>
    [Guid("C174BFFA-137B-4E6B-8657-32E9EAEBA113")]
    [Synchronization]
    public class DataTransfer
    {
        private const string ConfigVersionKey = "Version";

        /// <summary>
        /// Endpoint addresses filled by InizializzaUrl. While a field is null, the methods skip the
        /// Url assignment and the proxy uses whatever address it was generated with.
        /// </summary>
        private string urlCompaniesServicesExt;
        private string urlDocumentService;
        private string urlEdocauthorization;
        private string urlinstancesGuid;
        private string urlInstancesKeyUniqueId;
        private string urlInstancesFilter;
        private string urledoctypes;
        private string urlBaseLicence;

        /// <summary>
        /// Leaves every endpoint null; a caller that skips InizializzaUrl reaches the proxies'
        /// default addresses.
        /// </summary>
        public DataTransfer()
        {
        }

        /// <summary>
        /// Builds each service endpoint by appending a fixed relative path to the base address. For
        /// example, a base of "X" gives "X/edoctypes.asmx" for the document-type service and
        /// "X/GuidId/instancesGuid.asmx" for the Guid-based instance service. No separator is
        /// added, so the base should not end with a slash, or the result will contain "//".
        /// </summary>
        public void InizializzaUrl(string urlBaseDocumentale)
        {
            this.urlCompaniesServicesExt = urlBaseDocumentale + "/Companies/CompaniesServicesExt.asmx";
            this.urlDocumentService = urlBaseDocumentale + "/edocistances.asmx";
            this.urlEdocauthorization = urlBaseDocumentale + "/edocauthorization.asmx";
            this.urlinstancesGuid = urlBaseDocumentale + "/GuidId/instancesGuid.asmx";
            this.urlInstancesKeyUniqueId = urlBaseDocumentale + "/KeyUniqueId/instancesKeyUniqueId.asmx";
            this.urlInstancesFilter = urlBaseDocumentale + "/filtering/istances/InstancesFilter.asmx";
            this.urledoctypes = urlBaseDocumentale + "/edoctypes.asmx";

            this.urlBaseLicence = this.urlBaseLicence + "/Licence/Licence.asmx";
        }

        /// <summary>
        /// Gets a security token that every other service call in this class takes as its first
        /// argument. It first asks the authorization service for the current version settings and
        /// reads only panOpFlag from them, then picks the login call. When panOpFlag is 1 or PIva
        /// is null, it logs in with user and clear password only; otherwise it adds PIva through
        /// the licence-aware call. The service's error code goes back through errorCode, but the
        /// caller still gets whatever token string the service returned.
        /// </summary>
        private string ReturnSecurityToken(string Utente, string Pwd, string PIva, out string errorCode)
        {
            Edocauthorization.Version eDocVersion = null;
            int panOpFlag;
            int revSigncc;
            int log;
            int searchResultLimit;

            string securityTokenResult;
            Edocauthorization.EADocAuthorization start = new Edocauthorization.EADocAuthorization();

            if (this.urlEdocauthorization != null)
            {
                start.Url = this.urlEdocauthorization;
            }

            // A null password is sent as an empty string, so the login calls never receive null
            // for Pwd.
            if (Pwd == null)
                Pwd = "";

            // This call has to come first because its panOpFlag output decides which login variant
            // runs below. The other outputs are read and then discarded.
            start.GetCurrentEDocVersion(out eDocVersion, out panOpFlag, out revSigncc, out log, out searchResultLimit);

            if (panOpFlag == 1)
            {
                securityTokenResult = start.GetUserByClearPwdAuthorization(Utente, Pwd, out errorCode);
            }
            else
            {
                // With panOpFlag not 1, a null PIva still falls back to the plain login. So PIva
                // only matters when both conditions allow it.
                if (PIva == null)
                {
                    securityTokenResult = start.GetUserByClearPwdAuthorization(Utente, Pwd, out errorCode);
                }
                else
                {
                    securityTokenResult = start.GetUserByClearPwdWithLicenceAuthorization(Utente, Pwd, PIva, out errorCode);
                }
            }

            return securityTokenResult;

        }

        /// <summary>
        /// Creates or updates the archive record for keyUnique from xmlDocument. It first asks
        /// whether an instance with that key exists. If so, it sends the XML as an update; if not,
        /// it creates a new instance with no image attachment name. Returns true only when that
        /// second call reports OK; otherwise outMessage holds the error code followed by each
        /// service message.
        /// </summary>
        public bool UpLoadDocumento(string keyUnique, string xmlDocument, ref string outMessage, string Utente, string Pwd, string PIva)
        {

            Guid accountTokenID = System.Guid.NewGuid();

            Guid instanceId;

            bool returnValue = false;
            string errorCode;
            string securityToken;
            bool existsInstance;
            Guid[] _instanceIds = null;

            string attachNameTokenImg = null;

            try
            {
                EdmsDocumentArchive.InstancesKeyUniqueId.instancesKeyUniqueId dtsi = new EdmsDocumentArchive.InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    dtsi.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                // DefaultCredentials sends the Windows identity of the running process to the
                // service, separate from the Utente/Pwd token.
                dtsi.Credentials = System.Net.CredentialCache.DefaultCredentials;
                // The errorCode from the login is not checked here. The token goes straight into
                // the existence check.
                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                // The status returned by the existence check is overwritten by the next call
                // without being read. Only the update or create result decides success.
                wsrd = dtsi.ExistKeyUniqueSecBased(securityToken, keyUnique, out existsInstance, out _instanceIds);

                // The update call receives only the token and the XML, so the XML itself has to
                // identify the record being updated.
                if (existsInstance)
                {
                    wsrd = dtsi.UpdateDetailsIstanceExternalXml(securityToken, xmlDocument);
                }
                else
                {
                    wsrd = dtsi.CreateNew(securityToken, xmlDocument, attachNameTokenImg, out instanceId);
                }

                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    returnValue = true;
                    outMessage = null;
                }
                else
                {
                    returnValue = false;
                    // The error text starts with the service ErrorCode and a line break. Each
                    // message from MessageCollection is then appended with a leading space.
                    outMessage = "La creazione/modifica del documento ha restituito l'errore:" + wsrd.ErrorCode + "\r\n";
                    foreach (InstancesKeyUniqueId.EADocMessageArg m in wsrd.MessageCollection)
                    {
                        outMessage += " " + m.Message;
                    }
                }
            }
            catch (WebException ex)
            {
                // ErroreUrlErrato sets returnValue to false and writes the network error into
                // outMessage.
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                // Any other failure, such as a null wsrd or a null MessageCollection, is reported
                // as the exception's source and message.
                outMessage = ex.Source + ": " + ex.Message;
            }
            return returnValue;
        }
        /// <summary>
        /// Uploads a file from disk as an attachment of the record identified by keyUnique. It
        /// reads the whole file into memory and hands the bytes to the private byte-array overload.
        /// Because the optional flags are not passed, the plain attachment call is used. Errors
        /// while opening or reading the file, including a missing path, come back as false with
        /// "Source: Message" in outMessage.
        /// </summary>
        public bool UpLoadAllegato(string keyUnique, string pathFileName, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            int filelength;
            byte[] dataToUpLoad;

            FileStream fs = null;
            BinaryReader br = null;
            bool returnValue;

            try
            {
                fs = new FileStream(pathFileName, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);

                // The file length is cast to int, so the whole file must fit into one byte array.
                filelength = (int)fs.Length;
                dataToUpLoad = new byte[filelength];

                // A single Read call fills the buffer sized to the file length taken above.
                br.Read(dataToUpLoad, 0, filelength);

                // The byte-array overload does its own exception handling, so a WebException from
                // the upload is reported through ErroreUrlErrato rather than by the catch below.
                returnValue = this.UpLoadAllegato(keyUnique, dataToUpLoad, attachFileName, transactionGuid, isMainAttachment, overWriteFileWithSameName, ref outMessage, Utente, Pwd, PIva);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            finally
            {
                // Closing the BinaryReader also closes the FileStream it wraps, so only the reader
                // needs closing. If the FileStream constructor threw, br is still null and nothing
                // is closed.
                if (br != null)
                {
                    br.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Uploads an XML string as an attachment by turning it into bytes and passing every
        /// argument through to the private upload. The three trailing flags only take effect when
        /// isForFE is true.
        /// </summary>
        public bool UpLoadAllegatoXml(string keyUnique, string xmlAllegato, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva, bool isForFE = false, bool hasToBeSigned = false, bool hasToBeConserved = false)
        {
            bool returnValue;

            byte[] dataToUpLoad;

            // Encoding.Default is the process's default code page, so the stored bytes depend on
            // the machine's settings and are not necessarily UTF-8.
            dataToUpLoad = System.Text.Encoding.Default.GetBytes(xmlAllegato);

            returnValue = this.UpLoadAllegato(keyUnique, dataToUpLoad, attachFileName, transactionGuid, isMainAttachment, overWriteFileWithSameName, ref outMessage, Utente, Pwd, PIva, isForFE, hasToBeSigned, hasToBeConserved);

            return returnValue;
        }

        /// <summary>
        /// Common attachment upload used by the file, XML-string and invoice paths. It gets a token
        /// and calls CreateNewSimpleAttachFromKU for the record with key keyUnique, passing the
        /// optional transactionGuid and the main-attachment and overwrite switches. It turns the
        /// status into the same result and message shape as UpLoadDocumento.
        /// </summary>
        private bool UpLoadAllegato(string keyUnique, byte[] dataToUpLoad, string attachFileName, string transactionGuid, bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd, string PIva, bool isForFE = false, bool hasToBeSigned = false, bool hasToBeConserved = false)
        {
            bool returnValue = false;
            try
            {
                string errorCode;

                string securityToken;

                EdmsDocumentArchive.InstancesKeyUniqueId.instancesKeyUniqueId dtsi = new EdmsDocumentArchive.InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    dtsi.Url = this.urlInstancesKeyUniqueId;

                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                dtsi.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // isForFE picks the overload that also carries the signing and conservation flags.
                // When isForFE is false, hasToBeSigned and hasToBeConserved are ignored, whatever
                // values were passed.
                if (isForFE)
                {
                    wsrd = dtsi.CreateNewSimpleAttachFromKU(securityToken, keyUnique, attachFileName, transactionGuid, dataToUpLoad, isMainAttachment, overWriteFileWithSameName, isForFE, hasToBeSigned, hasToBeConserved);
                }
                else
                {
                    wsrd = dtsi.CreateNewSimpleAttachFromKU(securityToken, keyUnique, attachFileName, transactionGuid, dataToUpLoad, isMainAttachment, overWriteFileWithSameName);
                }

                // Success clears outMessage to null. A caller must therefore allow for a null
                // message after a true result.
                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    returnValue = true;
                    outMessage = null;
                }
                else
                {
                    returnValue = false;
                    outMessage = "La creazione/modifica del documento ha restituito l'errore:" + wsrd.ErrorCode + "\r\n";
                    foreach (InstancesKeyUniqueId.EADocMessageArg m in wsrd.MessageCollection)
                    {
                        outMessage += " " + m.Message;
                    }
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return returnValue;
        }

        /// <summary>
        /// Lists the workflow operations currently allowed on the record described by xmlstringa.
        /// The rule names are joined with "|", so rules A and B give "A|B", and an allowed instance
        /// with no actions gives an empty string. The service's returned flag decides success
        /// together with the suspend flag.
        /// </summary>
        public bool AvailableOperation(string xmlstringa, ref string outStringaReturn, ref string outMessage, string Utente, string Pwd, string PIva)
        {

            bool ret = false;
            try
            {

                DocumentService.EADocWFStepActionBaseClass[] StepActionBase;

                bool EnableSuspend;

                DocumentService.EADocIstances dIst = new DocumentService.EADocIstances();

                if (this.urlDocumentService != null)
                {
                    dIst.Url = this.urlDocumentService;
                }

                dIst.Credentials = System.Net.CredentialCache.DefaultCredentials;

                string securityToken;
                string errorCode;
                string errorMessage;
                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                // The service returns its own boolean result and fills errorMessage and errorCode
                // itself. The errorCode from the login is overwritten here.
                ret = dIst.GetIstanceWithXmlExtAvailableOperations(securityToken, xmlstringa, out StepActionBase, out EnableSuspend, out errorMessage, out errorCode);

                // When the instance is suspended, ret may still be true from the service call. In
                // that case the method returns false, clears outStringaReturn, and puts the error
                // into outMessage.
                if (ret && !EnableSuspend)
                {
                    outStringaReturn = "";

                    // The first name is written without a separator and later ones are prefixed
                    // with "|", so the result never starts or ends with a pipe.
                    for (int i = 0; i < StepActionBase.Length; i++)
                    {
                        if (outStringaReturn == "")
                            outStringaReturn = StepActionBase[i].StepActionRuleName;
                        else
                            outStringaReturn = outStringaReturn + "|" + StepActionBase[i].StepActionRuleName;
                    }
                }
                else
                {
                    ret = false;
                    outStringaReturn = "";
                    outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + errorMessage;
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Runs xmlCommand against the record in xmlstringa, but only when the record's allowed
        /// operations include the rule named "ERASE". It has the same body as DeleteDocumentDaXml:
        /// it reads the allowed operations, looks for ERASE, and only then executes the command. If
        /// ERASE is missing, it returns false with "Documento non cancellabile" and sends no
        /// command.
        /// </summary>
        public bool ChangeKeyUniqueDocument(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            bool ret = false;
            bool errore = false;
            string errorMessage = string.Empty;
            string errorCode = string.Empty;
            string securityToken;
            int indexAzione = -1;
            DocumentService.WsResultData resultM = null;
            try
            {

                DocumentService.EADocWFStepActionBaseClass[] StepActionBase;

                bool EnableSuspend;

                DocumentService.EADocIstances dIst = new DocumentService.EADocIstances();

                if (this.urlDocumentService != null)
                {
                    dIst.Url = this.urlDocumentService;
                }

                dIst.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                ret = dIst.GetIstanceWithXmlExtAvailableOperations(securityToken, xmlstringa, out StepActionBase, out EnableSuspend, out errorMessage, out errorCode);

                //verifica delle operazioni ammesse
                if (ret && !EnableSuspend)
                {

                    // The scan stops at the first action whose rule name is exactly "ERASE"
                    // (case-sensitive). Its index only acts as a found marker; the action object
                    // itself is not used afterwards.
                    for (int i = 0; i < StepActionBase.Length; i++)
                    {
                        if (StepActionBase[i].StepActionRuleName == "ERASE")
                        {
                            indexAzione = i;
                            // Setting i to Length ends the loop after the first match.
                            i = StepActionBase.Length;
                        }
                    }


                    if (indexAzione != -1)
                    {
                        // xmlCommand is sent unchanged. This method does not check that the
                        // command matches the ERASE action it just found.
                        resultM = dIst.ExecuteCommand(securityToken, xmlCommand);

                        // The status is compared through ToString, so it matches on the enum
                        // member name "OK" rather than on a shared enum type.
                        ret = (resultM.Status.ToString() == DocumentService.WsResultStatus.OK.ToString());
                        // On failure, errorCode and errorMessage are filled and copied into
                        // outMessage, and the method returns false.
                        if (!ret)
                        {
                            errore = true;
                            errorCode = resultM.ErrorCode;
                            foreach (DocumentService.EADocMessageArg r in resultM.MessageCollection)
                            {
                                errorMessage = errorMessage + " " + r.Message;
                            }
                            outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + errorMessage;

                        }
                    }

                    else
                    {
                        // ERASE was not among the allowed actions, so no command was sent.
                        ret = false;
                        outMessage = "Documento non cancellabile";
                    }
                }
                else
                {
                    // This branch covers both a false service result and a suspended instance.
                    // Only errorMessage is reported here, without the error code.
                    ret = false;
                    outMessage = "ERROR MESSAGE: " + errorMessage;
                }



            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Finds the open URL of the first archive instance that carries keyUnique. The lookup by
        /// key can return several instance Guids; only element 0 is used. True means both calls
        /// reported OK and the URL is non-empty. On every failure path outLinkURL is set to ""
        /// before returning.
        /// </summary>
        public bool GetURLDocumentale(ref string outLinkURL, ref string outMessage, string keyUnique, string Utente, string Pwd, string PIva)
        {
            string securityToken;
            string errorCode;
            bool _exist;
            Guid[] _instanceIds;
            Guid istanceGuid;
            bool ris = false;

            try
            {

                EdmsDocumentArchive.InstancesKeyUniqueId.instancesKeyUniqueId dtsi = new EdmsDocumentArchive.InstancesKeyUniqueId.instancesKeyUniqueId();
                if (this.urlInstancesKeyUniqueId != null)
                {
                    dtsi.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                _exist = false;
                dtsi.Credentials = System.Net.CredentialCache.DefaultCredentials;
                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                // _exist is set to false first so it has a defined value before the out call fills
                // it.
                wsrd = dtsi.ExistKeyUniqueSecBased(securityToken, keyUnique, out _exist, out _instanceIds);

                if (_exist && wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    // When several instances share the key, the first Guid returned by the service
                    // is used.
                    istanceGuid = _instanceIds[0];


                    wsrd = null;
                    outLinkURL = "";

                    // The false argument is passed unchanged to GetInstanceOpenUrl; outLinkURL is
                    // reset to "" first, so an empty result counts as not found.
                    wsrd = dtsi.GetInstanceOpenUrl(securityToken, istanceGuid, false, out outLinkURL);

                    // The URL must be non-empty as well as carry an OK status. An OK status with
                    // an empty URL still returns the "URL non trovato" error.
                    if (outLinkURL != "" && wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        ris = true;
                    }
                    else
                    {
                        ris = false;
                        outMessage = "ERRORE: URL non trovato sul documentale.";
                    }
                }
                else
                {
                    ris = false;
                    outLinkURL = "";
                    outMessage = "ERRORE: URL non trovato sul documentale.";
                }

            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ris, ex);
                outLinkURL = "";
            }
            catch (Exception ex)
            {
                ris = false;
                outLinkURL = "";
                outMessage = ex.Source + ": " + ex.Message;
            }
            return (ris);
        }

        /// <summary>
        /// Creates a company in the archive with code CodAzi unless one already exists. It checks
        /// existence first and creates only when the code is absent. An existing company counts as
        /// an error (false) and has its own message, separate from a failed check or a failed
        /// create. On success outMessage carries a confirmation text rather than null.
        /// </summary>
        public bool CreaAziendaDocumentale(ref string outMessage, string Utente, string Pwd, string PIva, string CodAzi, string DesAzi)
        {

            string securityToken;
            string errorCode;
            bool ris = false;
            try
            {
                DocumentService.EADocIstances eai = new DocumentService.EADocIstances();

                if (this.urlDocumentService != null)
                {
                    eai.Url = this.urlDocumentService;

                }

                CompaniesServicesExt.ICompaniesServicesExt csi = new CompaniesServicesExt.ICompaniesServicesExt();

                if (this.urlCompaniesServicesExt != null)
                {
                    csi.Url = this.urlCompaniesServicesExt;
                }

                CompaniesServicesExt.eDocCompanySL dcsl = null;

                EdmsDocumentArchive.CompaniesServicesExt.WsResultData wsrd = null;

                bool _exist = false;
                eai.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // The company service proxy is used for both the existence check and the create.
                // The document-service proxy built above only receives credentials.
                wsrd = csi.ExistCompany(securityToken, CodAzi, out _exist);
                if (wsrd.Status == CompaniesServicesExt.WsResultStatus.OK)
                {
                    if (!_exist)
                    {
                        wsrd = null;
                        // DesAzi is passed for both of the first two name arguments. The true flag
                        // and the returned company object go unused by this method.
                        wsrd = csi.CreateNewCompany(securityToken, DesAzi, DesAzi, CodAzi, true, out dcsl);

                        if (wsrd.Status == CompaniesServicesExt.WsResultStatus.OK)
                        {
                            outMessage = "Azienda creata sul documentale.";
                            ris = true;
                        }
                        else
                        {
                            ris = false;
                            outMessage = "ERRORE: azienda non creata sul documentale.";
                        }
                    }
                    else
                    {
                        ris = false;
                        // Creating a company that already exists is reported as failure, so
                        // calling this twice for the same code returns false the second time.
                        outMessage = "ERRORE: l'azienda che si intende creare esiste già sul documentale.";
                    }
                }
                else
                {
                    ris = false;
                    outMessage = "ERRORE in fase di verifica dell'esistenza o meno dell'azienda da creare.";
                }

            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ris, ex);
            }
            catch (Exception ex)
            {
                ris = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return (ris);
        }

        /// <summary>
        /// Metodo che, a partire dalla chiave univoca ritorna la lista degli allegati associati al documento.
        /// </summary>
        /// <param name="keyUnique"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <param name="outElencoGuid"></param>
        /// <param name="outElencoNome"></param>
        /// <param name="outElencoDes"></param>
        /// <param name="outMessage"></param>
        /// <returns></returns>
        public bool GetDocumentAttachList(string keyUnique, string Utente, string Pwd, string PIva, ref string outElencoGuid, ref string outElencoNome, ref string outElencoDes, ref string outMessage)
        {
            string errorCode;

            string securityToken;

            bool ret = false;
            try
            {

                InstancesKeyUniqueId.ChildLinkWSDC[] childWSD;
                InstancesKeyUniqueId.instancesKeyUniqueId ikui = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    ikui.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                ikui.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // Lists the attachments of the record with key keyUnique as three parallel
                // "|"-separated strings: object Guids, file names, and per attachment
                // "creation###modification###size". For example, two attachments give
                // outElencoGuid "g1|g2", outElencoNome "a.pdf|b.xml" and outElencoDes
                // "c1###m1###s1|c2###m2###s2". With no attachments all three are "" and the result
                // is still true.
                wsrd = ikui.GetDocumentAttachListByKeyUnique(securityToken, keyUnique, out childWSD);

                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    outElencoGuid = "";
                    outElencoNome = "";
                    outElencoDes = "";
                    // The three lists are built together inside one loop, so position n in each
                    // list describes the same attachment.
                    for (int i = 0; i < childWSD.Length; i++)
                    {
                        if (outElencoGuid == "")
                        {
                            outElencoGuid = childWSD[i].ObjectId.ToString();
                            outElencoNome = childWSD[i].ObjectName ?? "";
                            // Dates use the default ToString of the current culture, so their text
                            // format depends on the machine running the code.
                            outElencoDes = childWSD[i].CreationDate.ToString() + "###" + childWSD[i].ModificationDate.ToString() + "###" + childWSD[i].ContentSize.ToString();
                        }
                        else
                        {
                            // A Guid's text is never empty, so after the first attachment
                            // outElencoGuid is non-empty and every later item takes the "|"
                            // branch. A null ObjectName concatenates as an empty string here.
                            outElencoGuid = outElencoGuid + "|" + childWSD[i].ObjectId.ToString();
                            outElencoNome = outElencoNome + "|" + childWSD[i].ObjectName;
                            outElencoDes = outElencoDes + "|" + childWSD[i].CreationDate.ToString() + "###" + childWSD[i].ModificationDate.ToString() + "###" + childWSD[i].ContentSize.ToString();
                        }
                    }
                    ret = true;
                    outMessage = "";
                }
                else
                {
                    ret = false;
                    // Each message in MessageCollection is appended after the error code.
                    outMessage = "ERRORE:" + wsrd.ErrorCode + " Messaggio:";
                    foreach (InstancesKeyUniqueId.EADocMessageArg m in wsrd.MessageCollection)
                    {
                        outMessage += " " + m.Message;
                    }
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Metodo che scarica un ALLEGATO da documentale a partire dal Guid dell'allegato.
        /// </summary>
        /// <param name="idGuid"></param>
        /// <param name="fullFileName"></param>
        /// <param name="outMessage"></param>
        /// <param name="fullFileNameOut"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public bool DownLoadDaGuid(string idGuid, string fullFileName, ref string outMessage, ref string fullFileNameOut, string Utente, string Pwd, string PIva)
        {

            // The Guid is parsed before the try block, so a null or badly formed idGuid throws to
            // the caller instead of being reported in outMessage.
            Guid guidInput = new Guid(idGuid);

            bool ret = false;

            byte[] data;

            FileStream fs = null;
            BinaryWriter w = null;

            string securityToken;

            string filename;
            bool isMain;
            bool isEmbedded;
            long contentSize;
            bool readOnly;
            bool hashVerified;
            bool canBeOCR;
            bool hasText;
            string errorCode;

            FileInfo fileInfo = null;

            try
            {

                instancesGuid.instancesGuid dts = new instancesGuid.instancesGuid();

                if (this.urlinstancesGuid != null)
                {
                    dts.Url = this.urlinstancesGuid;
                }

                instancesGuid.WsResultData wsrd = null;

                dts.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // Fetches the attachment bytes and its stored file name together. Of the other
                // outputs this method writes, only the file name and the bytes are used.
                wsrd = dts.GetDetailsIstanceContent(securityToken, guidInput, out data, out filename, out hashVerified, out canBeOCR, out contentSize, out readOnly, out isMain, out isEmbedded, out hasText);

                if (wsrd.Status == instancesGuid.WsResultStatus.OK)
                {
                    fileInfo = new FileInfo(filename);
                    // The saved file takes fullFileName plus the extension of the stored name. For
                    // example, fullFileName "out\doc" and stored name "a.pdf" give "out\doc.pdf",
                    // which is also returned in fullFileNameOut.
                    fullFileNameOut = fullFileName + fileInfo.Extension;

                    // FileMode.Create replaces any existing file of that name without warning.
                    fs = new FileStream(fullFileNameOut, FileMode.Create, FileAccess.Write);

                    w = new BinaryWriter(fs);

                    int length = data.GetUpperBound(0);
                    // The whole content array is written in one call, so the downloaded file is an
                    // exact byte copy of what the service returned.
                    w.Write(data);
                    ret = true;
                }
                else
                {
                    outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + InstancesKeyUniqueId.WsResultStatus.ERROR;
                    ret = false;
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            finally
            {
                // Both the stream and the writer are closed in finally, so the file handle is
                // released on error paths too.
                if (fs != null)
                {
                    fs.Close();
                }

                if (w != null)
                {
                    w.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Metodo che scarica da documentale le INFO di un DOCUMENTO a partire dalla chiave unica del documento .
        /// </summary>
        /// <param name="keyUnique"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <param name="outXmlFile"></param>
        /// <param name="outMessage"></param>
        /// <returns></returns>
        public bool GetInfoDocument(string keyUnique, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage)
        {
            string errorCode;
            string securityToken;

            bool ret = false;

            try
            {
                InstancesKeyUniqueId.InstanceObjectWSDC instWSD;
                InstancesKeyUniqueId.instancesKeyUniqueId ikui = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    ikui.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                ikui.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // Fills outXmlFile directly from the service output with the record's details for
                // keyUnique. Only the status decides the result, and success leaves outMessage as
                // an empty string.
                wsrd = ikui.GetDetailsIstanceExtKU(securityToken, keyUnique, out instWSD, out outXmlFile);

                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    ret = true;
                    outMessage = "";
                }
                else
                {
                    ret = false;
                    outMessage = "ERRORE:" + wsrd.ErrorCode + " Messaggio:" + wsrd.MessageCollection;

                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }


        /// <summary>
        /// Metodo per la ricerca di documenti in base a filtri di ricerca specifici.
        /// </summary>
        /// <param name="tipoDocumento"></param>
        /// <param name="aTAG"></param>
        /// <param name="aValori_da"></param>
        /// <param name="aValori_a"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <param name="outXmlFile"></param>
        /// <param name="outMessage"></param>
        /// <returns></returns>
        public bool GetFilterInstance(string tipoDocumento, string aTAG, string aValori_da, string aValori_a, string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage)
        {
            string errorCode;
            string securityToken;

            string[] arrayStr;
            string[] arrayTag;
            string[] arrayValuesFrom;
            string[] arrayValuesTo;

            string result;
            string haveToWork;
            int i;
            bool ret = false;

            bool doesExist;
            ObjectType.EADocType ws;
            InstancesFilter.InstancesFilter InstanceSearch;

            // The three input lists use "<DIVISORE_CAMPO>" as separator and are matched by
            // position. Tag n is filtered from value n of aValori_da to value n of aValori_a, so
            // all three lists need the same number of entries. The splits run before the try, so a
            // null list throws to the caller.
            arrayStr = new string[1] { "<DIVISORE_CAMPO>" };
            arrayTag = aTAG.Split(arrayStr, StringSplitOptions.None);
            arrayValuesFrom = aValori_da.Split(arrayStr, StringSplitOptions.None);
            arrayValuesTo = aValori_a.Split(arrayStr, StringSplitOptions.None);
            ret = false;
            try
            {
                ws = new ObjectType.EADocType();
                if (this.urledoctypes != null)
                {
                    ws.Url = this.urledoctypes;
                }

                InstanceSearch = new InstancesFilter.InstancesFilter();
                if (this.urlInstancesFilter != null)
                {
                    InstanceSearch.Url = this.urlInstancesFilter;
                }
                InstanceSearch.Credentials = System.Net.CredentialCache.DefaultCredentials;

                // The document-type call returns all types as XML. Its result is loaded into a
                // DataTable, and the row whose Name equals tipoDocumento supplies the category
                // Guid for the filter.
                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                //contains descriptions of all CategoryIDs
                if (!ws.GetDocumentTypesEqualNoModifiable(securityToken,
                                                out result,
                                                out doesExist,
                                                out errorCode))
                {
                    // When the type list itself cannot be read, only the error code goes back and
                    // outXmlFile is left untouched.
                    ret = false;
                    outMessage = "ERRORE:" + errorCode;
                }//loop on each cat ID
                else
                {
                    DataTable newtable = new DataTable();
                    DataRow newrow;
                    Guid IstancesCategory;
                    String n;
                    String ObjectTypeId;
                    String HierarchyPath;
                    String detailErrorCode;

                    // Each row must expose an IstancesCategory column that casts to Guid and a
                    // Name column that casts to string. Otherwise the casts below throw and the
                    // general catch reports the error.
                    newtable.ReadXml(new StringReader(result));

                    for (i = 0; i < newtable.Rows.Count; i++)
                    {
                        newrow = newtable.Rows[i];
                        IstancesCategory = (Guid)newrow["IstancesCategory"];
                        n = (String)newrow["Name"];
                        // The name match is an exact, case-sensitive Equals. If no row matches,
                        // the loop ends with ret still false and outMessage unchanged.
                        if (n.Equals(tipoDocumento))
                        {
                            //ritrovo il Guid
                            ws.GetObjTypeDetailsByCatId(IstancesCategory,
                                                securityToken,
                                                out ObjectTypeId,
                                                out HierarchyPath,
                                                out doesExist,
                                                out errorCode,
                                                out detailErrorCode);

                            // The filter asks for records of the matched category and selects only
                            // the UniqueKey field. The two placeholders are replaced by plain
                            // string substitution.
                            String filter = "<filterDefinition><objectType><categoryId>[OBJECTTYPEID]";
                            filter += "</categoryId></objectType><selectedFields><selectedGenericField><UniqueKey/></selectedGenericField></selectedFields>";
                            filter += "<filterableFields>[FILTERABLEFIELDS]</filterableFields></filterDefinition>";
                            filter = filter.Replace("[OBJECTTYPEID]", IstancesCategory.ToString());
                            String filterXml = "";
                            // Each tag becomes one filterableField element with its from/to range.
                            // For example, tags "A<DIVISORE_CAMPO>B" with from
                            // "1<DIVISORE_CAMPO>x" and to "9<DIVISORE_CAMPO>y" give ranges A 1..9
                            // and B x..y. Values are inserted into the XML text as-is.
                            for (i = 0; i < arrayTag.Length; i++)
                            {
                                filterXml = filterXml + "<filterableField>" +
                                        "<filterableFieldDefinition>" +
                                            "<fieldName>" + arrayTag[i] + "</fieldName>" +
                                        "</filterableFieldDefinition>" +
                                        "<filterValues>" +
                                            "<from>" + arrayValuesFrom[i] + "</from>" +
                                            "<to>" + arrayValuesTo[i] + "</to>" +
                                        "</filterValues>" +
                                      "</filterableField>";
                            }
                            // An empty tag list still produces one field element, because
                            // splitting "" gives a single empty entry.
                            filter = filter.Replace("[FILTERABLEFIELDS]", filterXml);

                            // The filtered search reuses result, so the type list XML is replaced
                            // by the search result XML.
                            InstancesFilter.WsResultData WRD = InstanceSearch.GetFilteredInstancesByXmlCriteriaCLR(securityToken, filter, out result);
                            if (WRD.Status != InstancesFilter.WsResultStatus.OK)
                            {
                                ret = false;
                                outMessage = null;
                                foreach (InstancesFilter.EADocMessageArg r in WRD.MessageCollection)
                                {
                                    outMessage = outMessage + " \n\r" + r.Message;
                                }
                                // On a failed search, outMessage is rebuilt from null, with each
                                // service message prefixed by " \n\r". The break stops the
                                // category scan after the first matching type.
                                break;
                            }
                            else
                            {


                                // The search result is loaded the same way as the type list. Its
                                // columns come from the selected fields of the filter.
                                DataTable nt = new DataTable();
                                nt.ReadXml(new StringReader(result));

                                outXmlFile = null;
                                haveToWork = null;

                                // outXmlFile is built as rows joined by "###". Within a row,
                                // columns are "name===value" joined by "@@@". For example, one row
                                // with UniqueKey K1 and X 5 gives "UniqueKey===K1@@@X===5", and a
                                // second row is appended after "###". With no rows outXmlFile
                                // stays null and the result is still true.
                                foreach (DataRow r in nt.Rows)
                                {
                                    haveToWork = null;

                                    for (int e = 0; e < nt.Columns.Count; e++)
                                    {
                                        if (haveToWork != null)
                                        {
                                            haveToWork = haveToWork + "@@@";
                                        }


                                        // haveToWork starts at null each row, and concatenating
                                        // null yields "", so the first column gets no "@@@" in
                                        // front.
                                        haveToWork = haveToWork + nt.Columns[e].ColumnName + "===" + r[e];
                                    }
                                    if (outXmlFile != null)
                                    {
                                        outXmlFile = outXmlFile + "###";
                                    }

                                    outXmlFile = outXmlFile + haveToWork;

                                }
                                // Success is set even when the search returned no rows, and the
                                // break ends the scan at the first matching type name.
                                ret = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Metodo che cancella un DOCUMENTO a partire dal file XML in input (ATTENZIONE IL FILE DEVE CONTENERE IL CAMPO "KEYUNIQUE")
        /// </summary>
        /// <param name="xmlstringa"></param>
        /// <param name="xmlCommand"></param>
        /// <param name="outMessage"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public bool DeleteDocumentDaXml(string xmlstringa, string xmlCommand, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            bool ret = false;
            bool errore = false;
            string errorMessage = string.Empty;
            string errorCode = string.Empty;
            string securityToken;
            int indexAzione = -1;
            DocumentService.WsResultData resultM = null;
            try
            {

                DocumentService.EADocWFStepActionBaseClass[] StepActionBase;

                bool EnableSuspend;

                DocumentService.EADocIstances dIst = new DocumentService.EADocIstances();

                if (this.urlDocumentService != null)
                {
                    dIst.Url = this.urlDocumentService;
                }

                dIst.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // Same check-then-execute flow as ChangeKeyUniqueDocument. The allowed operations
                // for xmlstringa must include ERASE before xmlCommand is sent.
                ret = dIst.GetIstanceWithXmlExtAvailableOperations(securityToken, xmlstringa, out StepActionBase, out EnableSuspend, out errorMessage, out errorCode);

                //verifica delle operazioni ammesse
                if (ret && !EnableSuspend)
                {

                    // The case-sensitive scan stops at the first "ERASE" rule by moving i to
                    // Length.
                    for (int i = 0; i < StepActionBase.Length; i++)
                    {
                        if (StepActionBase[i].StepActionRuleName == "ERASE")
                        {
                            indexAzione = i;
                            i = StepActionBase.Length;
                        }
                    }


                    // A record without an ERASE action gets "Documento non cancellabile" and no
                    // command is executed.
                    if (indexAzione != -1)
                    {
                        resultM = dIst.ExecuteCommand(securityToken, xmlCommand);

                        // On a failed command, errorMessage collects every service message after
                        // whatever text the availability call had already left in it.
                        ret = (resultM.Status.ToString() == DocumentService.WsResultStatus.OK.ToString());
                        if (!ret)
                        {
                            errore = true;
                            errorCode = resultM.ErrorCode;
                            foreach (DocumentService.EADocMessageArg r in resultM.MessageCollection)
                            {
                                errorMessage = errorMessage + " " + r.Message;
                            }
                            outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + errorMessage;
                            
                        }
                    }

                    else
                    {
                        ret = false;
                        outMessage = "Documento non cancellabile";
                    }
                }
                else
                {
                    ret = false;
                    outMessage = "ERROR MESSAGE: " + errorMessage;
                }



            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Metodo che cancella un ALLEGATO a partire dal GUID dell'allegato stesso
        /// </summary>
        /// <param name="idGuid"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <param name="outMessage"></param>
        /// <returns></returns>
        public bool DeleteAllegatoDaGuid(string idGuid, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            bool ret = false;

            // As in DownLoadDaGuid, the Guid is parsed outside the try, so an invalid idGuid
            // throws to the caller.
            Guid guidInput = new Guid(idGuid);
            try
            {
                string securityToken;
                string errorCode;

                instancesGuid.instancesGuid dts = new instancesGuid.instancesGuid();
                if (this.urlinstancesGuid != null)
                {
                    dts.Url = this.urlinstancesGuid;
                }

                instancesGuid.WsResultData wsrd = null;

                dts.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // Deletes the single instance identified by the Guid. On failure outMessage uses
                // the login's errorCode together with a fixed status name, not the delete call's
                // own details.
                wsrd = dts.DeleteIstance(securityToken, guidInput);

                if (wsrd.Status == instancesGuid.WsResultStatus.OK)
                {
                    ret = true;
                }
                else
                {
                    outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + InstancesKeyUniqueId.WsResultStatus.ERROR;
                    ret = false;
                }



            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                ret = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return ret;
        }

        /// <summary>
        /// Returns the service's suspended flag for keyUnique. False covers both "not suspended"
        /// and every failure, so callers tell the two apart by outMessage: "" after a successful
        /// check, error text otherwise.
        /// </summary>
        public bool DocumentoSospeso(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage)
        {

            bool returnValue = false;

            try
            {
                string securityToken;
                string errorCode;

                InstancesKeyUniqueId.instancesKeyUniqueId InstancesKeyUniqueIDWS = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    InstancesKeyUniqueIDWS.Url = this.urlInstancesKeyUniqueId;
                }

                InstancesKeyUniqueId.WsResultData resultData = null;

                InstancesKeyUniqueIDWS.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                bool isInstanceSuspended = false;
                int errNum = 0;


                // errNum is filled by the service but not reported to the caller.
                resultData = InstancesKeyUniqueIDWS.IsDocumentSuspended(securityToken, keyUnique, out isInstanceSuspended, out errNum);

                if (resultData.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    // outMessage is cleared to "" whenever the check itself succeeded, whatever
                    // the suspended flag is.
                    returnValue = isInstanceSuspended;
                    outMessage = "";
                }
                else
                {
                    returnValue = false;
                    outMessage = "ERRORE:" + resultData.ErrorCode + " Messaggio:" + resultData.MessageCollection;
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }
        /// <summary>
        /// Returns whether any instance carries keyUnique. A successful check sets outMessage to
        /// null; a non-OK status returns false and leaves outMessage as the caller passed it.
        /// </summary>
        public bool EsisteDocumento(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva)
        {

            bool returnValue = false;
            string errorCode;
            string securityToken;
            Guid[] _instanceIds = null;
            bool _exist = false;
            try
            {
                InstancesKeyUniqueId.instancesKeyUniqueId InstancesKeyUniqueIDWS = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    InstancesKeyUniqueIDWS.Url = this.urlInstancesKeyUniqueId;
                }

                InstancesKeyUniqueId.WsResultData resultData = null;

                InstancesKeyUniqueIDWS.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                resultData = InstancesKeyUniqueIDWS.ExistKeyUniqueSecBased(securityToken, keyUnique, out _exist, out _instanceIds);

                // Only the existence flag is used; the instance Guid list returned with it is
                // discarded.
                if (resultData.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    returnValue = _exist;
                    outMessage = null;
                }
                else
                {
                    // A service failure returns the same false as "does not exist". No message is
                    // written on this path.
                    returnValue = false;
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }
            return returnValue;
        }


        /// <summary>
        /// Metodo per recuperare le informazioni di modifica/creazione di un documento con incongruenze o sospeso.
        /// </summary>
        /// <param name="keyUnique"></param>
        /// <param name="outMessage"></param>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <param name="outElencoErrori"></param>
        /// <param name="outElencoSospesi"></param>
        /// <returns></returns>
        public bool GetInfoLogAndSuspended(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva, ref string outElencoErrori, ref string outElencoSospesi)
        {

            bool returnValue = false;
            string errorCode;
            string securityToken;

            try
            {
                InstancesKeyUniqueId.DocErrorWSDC[] errMessages;
                InstancesKeyUniqueId.DocSuspendedWSDC[] susDocInfo;

                InstancesKeyUniqueId.instancesKeyUniqueId InstancesKeyUniqueIDWS = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    InstancesKeyUniqueIDWS.Url = this.urlInstancesKeyUniqueId;
                }

                InstancesKeyUniqueId.WsResultData resultData = null;

                InstancesKeyUniqueIDWS.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // One call returns both the error-log entries and the suspension entries for
                // keyUnique.
                resultData = InstancesKeyUniqueIDWS.GetInfoLogAndSuspended(securityToken, keyUnique, out errMessages, out susDocInfo);

                // Both output lists are reset before the status check, so they are "" on a failed
                // status as well as when there are no entries.
                outElencoErrori = "";
                outElencoSospesi = "";

                if (resultData.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    returnValue = true;

                    outMessage = "";

                    // CICLO PER RESTITUIRE LA LISTA DEGLI ERRORI 
                    for (int i = 0; i < errMessages.Length; i++)
                    {
                        // Rows are separated by "<DIVISORE_RIGA>" and fields by
                        // "<DIVISORE_CAMPO>", the same separator GetFilterInstance splits on.
                        if (outElencoErrori != "")
                        {
                            outElencoErrori = outElencoErrori + "<DIVISORE_RIGA>";
                        }

                        // Each error row has three fields: key, file to process and error message.
                        // For example, two errors give
                        // "K1<DIVISORE_CAMPO>f1<DIVISORE_CAMPO>m1<DIVISORE_RIGA>K2<DIVISORE_CAMPO>f2<DIVISORE_CAMPO>m2".
                        outElencoErrori = outElencoErrori + errMessages[i].KeyUnique + "<DIVISORE_CAMPO>" + errMessages[i].FileToElaborate + "<DIVISORE_CAMPO>" + errMessages[i].ErrorMessage;
                    }

                    // CICLO PER RESTITUIRE LA LISTA DEI DOCUMENTI SOSPESI
                    for (int y = 0; y < susDocInfo.Length; y++)
                    {
                        if (outElencoSospesi != "")
                        {
                            outElencoSospesi = outElencoSospesi + "<DIVISORE_RIGA>";
                        }

                        // Suspended rows have only two fields, key and file, so the two lists need
                        // different parsing on the caller's side.
                        outElencoSospesi = outElencoSospesi + susDocInfo[y].KeyUnique + "<DIVISORE_CAMPO>" + susDocInfo[y].FileToElaborate;
                    }

                    returnValue = true;
                    outMessage = "";
                }
                else
                {
                    returnValue = false;

                    outMessage = resultData.ErrorCode;
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }
        /// <summary>
        /// Returns true when the key has any errors or suspended entries. A non-OK status or a
        /// general exception also returns true, so a failed check reads as "has problems", and
        /// so does a WebException.
        /// </summary>
        public bool DocumentoConErroriSospesi(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage)
        {

            bool returnValue = false;
            string errorCode;
            string securityToken;

            try
            {
                InstancesKeyUniqueId.DocErrorWSDC[] errMessages;
                InstancesKeyUniqueId.DocSuspendedWSDC[] susDocInfo;

                InstancesKeyUniqueId.instancesKeyUniqueId InstancesKeyUniqueIDWS = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    InstancesKeyUniqueIDWS.Url = this.urlInstancesKeyUniqueId;
                }

                InstancesKeyUniqueId.WsResultData resultData = null;

                InstancesKeyUniqueIDWS.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                resultData = InstancesKeyUniqueIDWS.GetInfoLogAndSuspended(securityToken, keyUnique, out errMessages, out susDocInfo);

                if (resultData.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    // Only when both arrays come back empty is the document free of problems. One
                    // error or one suspension entry is enough to return true.
                    if (errMessages.Length == 0 && susDocInfo.Length == 0)
                    {
                        returnValue = false;

                        outMessage = "";
                    }
                    else
                    {
                        returnValue = true;

                        outMessage = "";
                    }
                }
                else
                {
                    // A non-OK status is reported as "has problems", together with the error code
                    // in outMessage.
                    returnValue = true;

                    outMessage = "ERRORE:" + resultData.ErrorCode + " Messaggio:" + resultData.MessageCollection;
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
                // ErroreUrlErrato always sets the flag to false, so it is forced back to true
                // after the message has been written.
                returnValue = true;
            }
            catch (Exception ex)
            {
                returnValue = true;
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Finds the text between the first &lt;TRANSACTION_GUID&gt; and &lt;/TRANSACTION_GUID&gt;
        /// tags in xmlFile and asks the service to delete that transaction. XML without the tags is
        /// treated as having nothing to delete and returns true.
        /// </summary>
        public bool DeleteTransactionGuidDelFileXml(string xmlFile, string Utente, string Pwd, string PIva, ref string outMessage)
        {

            bool returnValue = false;

            try
            {
                string errorCode;
                string securityToken;
                string transactionGuid;

                InstancesKeyUniqueId.instancesKeyUniqueId InstancesKeyUniqueIDWS = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    InstancesKeyUniqueIDWS.Url = this.urlInstancesKeyUniqueId;
                }

                InstancesKeyUniqueId.WsResultData resultData = null;

                InstancesKeyUniqueIDWS.Credentials = System.Net.CredentialCache.DefaultCredentials;

                // The token is requested before the XML is inspected, so a login call happens even
                // when no transaction tag is present.
                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // The tag "<TRANSACTION_GUID>" is 18 characters long. For
                // "<X><TRANSACTION_GUID>abc</TRANSACTION_GUID></X>", the opening tag starts at 3,
                // so startIndex is 21, endIndex is 24, and the extracted value is "abc".
                int startIndex = xmlFile.IndexOf("<TRANSACTION_GUID>", 0) + "<TRANSACTION_GUID>".Length;
                int endIndex = xmlFile.IndexOf("</TRANSACTION_GUID>", 0);

                // A missing opening tag gives startIndex -1 + 18 = 17, and a missing closing tag
                // gives endIndex -1. Either way this test fails or the range is empty, and an
                // empty value such as "<TRANSACTION_GUID></TRANSACTION_GUID>" gives endIndex ==
                // startIndex, which also fails.
                if (startIndex > 0 && endIndex > 0 && endIndex > startIndex)
                {
                    transactionGuid = xmlFile.Substring(startIndex, endIndex - startIndex);

                    resultData = InstancesKeyUniqueIDWS.DeleteTransaction(securityToken, transactionGuid);

                    if (resultData.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        returnValue = true;
                        outMessage = "";
                    }
                    else
                    {
                        returnValue = false;
                        outMessage = "ERRORE:" + resultData.ErrorCode + " Messaggio:" + resultData.MessageCollection;
                    }
                }
                else
                {
                    // No usable transaction Guid means nothing to delete, and that counts as
                    // success.
                    returnValue = true;
                    outMessage = "";
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Shared WebException handler. It always sets the caller's flag to false and writes a
        /// message. A DNS failure gets an Italian hint naming the document-service address,
        /// whichever service proxy raised the exception. Every other WebException status is
        /// reported as "Source: Message".
        /// </summary>
        private void ErroreUrlErrato(ref string outMessage, ref bool ret, WebException exSystem)
        {
            ret = false;

            // NameResolutionFailure means the host name in the endpoint could not be resolved. The
            // message therefore points the user at the company settings where the address is
            // configured.
            if (exSystem.Status == WebExceptionStatus.NameResolutionFailure)
            {
                outMessage = exSystem.Source + ": Url relativo al WebServer del documentale errato o irraggiungibile. Modificare in parametri azienda il seguente indirizzo:" + this.urlDocumentService;
                return;
            }

            outMessage = exSystem.Source + ": " + exSystem.Message;
        }


        /// <summary>
        /// Verifica dell'utilizzo del modulo di digitalizzazione da parte del documentale.
        /// </summary>
        /// <param name="Utente"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        public bool ImageModuleIsAvailable(string Utente, string Pwd, string PIva)
        {
            // Returns the service's flag for the image module. It returns false when the status is
            // not OK or when anything throws.
            bool tmpIsAValableImageModule = false;

            try
            {
                string securityToken;
                string errorCode;
                DocumentService.EADocIstances eDoc = new DocumentService.EADocIstances();

                if (this.urlDocumentService != null)
                {
                    eDoc.Url = this.urlDocumentService;
                }

                eDoc.Credentials = System.Net.CredentialCache.DefaultCredentials;


                DocumentService.WsResultData wsrd = null;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // The out flag is written by the call, but it is returned only when the status
                // check below passes.
                wsrd = eDoc.ImageModuleIsAvailable(securityToken, out tmpIsAValableImageModule);

                if (wsrd.Status != DocumentService.WsResultStatus.OK)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other methods, errors here are shown in a MessageBox instead of a
                // message parameter. Calling this method can therefore open a dialog, even from a
                // non-UI caller.
                MessageBox.Show(ex.Source + ": " + ex.Message);
                return false;
            }

            return tmpIsAValableImageModule;

        }

        /// <summary>
        /// Stores an electronic invoice. It writes the document record from xmlDocument, then
        /// uploads xmlAllegato as an attachment with the invoice flags (signed and conserved) set.
        /// If the XML carries nothing but a key, it skips the record step and uploads only the
        /// attachment. The record is never rolled back when the attachment step fails.
        /// </summary>
        public bool FattElet_UpLoad(string xmlDocument, byte[] xmlAllegato, string attachFileName, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            bool returnValue = false;

            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlDocument);

                // The key comes from the first KEYUNIQUE element. If the XML has none, this access
                // throws and the general catch reports it.
                string keyUnique = xmlDoc.GetElementsByTagName("KEYUNIQUE")[0].InnerText;
                bool result = false;
                bool resultDoc = false;

                // "descendant::*" from the document node counts every element, root included. So
                // "<R><KEYUNIQUE>K</KEYUNIQUE></R>" counts 2 and takes the attachment-only path,
                // while any extra element sends the full document.
                if (xmlDoc.SelectNodes("descendant::*").Count == 2 && keyUnique != String.Empty)
                {
                    // The attachment is stored as non-main with overwrite on, no transaction Guid,
                    // and the invoice, sign and conserve flags all true. A same-named attachment
                    // is replaced.
                    result = this.UpLoadAllegato(keyUnique, xmlAllegato, attachFileName, null, false, true, ref outMessage, Utente, Pwd, PIva, true, true, true);
                    return result;
                }

                // UpLoadDocumento creates the record or updates the existing one with the same
                // key.
                resultDoc = this.UpLoadDocumento(keyUnique, xmlDocument, ref outMessage, Utente, Pwd, PIva);

                if (resultDoc == true)
                {

                    result = this.UpLoadAllegato(keyUnique, xmlAllegato, attachFileName, null, false, true, ref outMessage, Utente, Pwd, PIva, true, true, true);

                    if (result == true)
                    {
                        returnValue = true;
                        outMessage = null;
                    }
                    else
                    {
                        returnValue = false;
                        // outMessage already holds the detailed attachment error from the upload,
                        // so the final text nests both prefixes.
                        outMessage = "La creazione/modifica dell'allegato ha restituito l'errore:" + outMessage + "\r\n";
                    }

                }
                else
                {

                    returnValue = false;
                    outMessage = "La creazione/modifica del documento ha restituito l'errore:" + outMessage + "\r\n";
                }

            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                returnValue = false;
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Downloads the attachment named attachFileName from the record keyUnique into
        /// xmlAllegato. It gets a token, turns the name into an attachment Guid with
        /// GetGuidFromAttachFileName, then fetches that instance's content. xmlAllegato stays null
        /// and the result is false whenever any step fails.
        /// </summary>
        public bool FattElet_DownLoadAttachFileName(string keyUnique, string attachFileName, string Utente, string Pwd, string PIva, ref string outMessage, out byte[] xmlAllegato)
        {
            bool returnValue = false;

            byte[] data;
            string filename;
            long contentSize;
            string securityToken;
            string errorCode;

            bool readOnly;
            bool isMain = false;
            bool isEmbedded = false;
            xmlAllegato = null;

            try
            {

                instancesGuid.instancesGuid dts = new instancesGuid.instancesGuid();

                if (this.urlinstancesGuid != null)
                {
                    dts.Url = this.urlinstancesGuid;
                }

                instancesGuid.WsResultData wsrd = null;

                dts.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                // The token just obtained is reused for the name lookup, so only one login happens
                // for the whole download.
                Guid? guidAttach = this.GetGuidFromAttachFileName(securityToken, keyUnique, attachFileName, ref outMessage);

                // With no matching name the method returns false. outMessage is then empty if the
                // list call succeeded, or holds the lookup's error.
                if (guidAttach.HasValue)
                {
                    wsrd = dts.GetDetailsIstanceContent(securityToken, guidAttach.Value, out data, out filename, out isMain, out isEmbedded, out contentSize, out readOnly, out isMain, out isEmbedded, out isEmbedded);

                    if (wsrd.Status == instancesGuid.WsResultStatus.OK)
                    {

                        // Only the content bytes are kept; the file name and the other outputs of
                        // the call are discarded.
                        xmlAllegato = data;

                        returnValue = true;
                    }
                    else
                    {
                        outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + InstancesKeyUniqueId.WsResultStatus.ERROR;
                        returnValue = false;
                    }
                }
            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Asks whether the invoice record keyUnique is signed, logging in as the fixed service
        /// user with an empty password. The flag is returned only after an OK status. Failures
        /// return false with a message.
        /// </summary>
        public bool FattElet_IsInvoicePASigned(string keyUnique, ref string outMessage, string PIva)
        {
            bool returnValue = false;

            string securityToken;
            string errorCode;
            string Utente = "eOperator";
            string Pwd = "";

            try
            {
                InstancesKeyUniqueId.instancesKeyUniqueId InstancesKeyUniqueIDWS = new InstancesKeyUniqueId.instancesKeyUniqueId();

                // When InizializzaUrl has not been called, this block is skipped entirely and the
                // method returns false without any service call or message.
                if (this.urlInstancesKeyUniqueId != null)
                {
                    InstancesKeyUniqueIDWS.Url = this.urlInstancesKeyUniqueId;

                    InstancesKeyUniqueId.WsResultData resultData = null;

                    InstancesKeyUniqueIDWS.Credentials = System.Net.CredentialCache.DefaultCredentials;

                    securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    bool isSigned = false;

                    // isSigned starts false, so it is only meaningful when the status is OK.
                    resultData = InstancesKeyUniqueIDWS.IsDocumentSigned(securityToken, keyUnique, out isSigned);

                    if (resultData.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        outMessage = "";

                        return isSigned;

                    }
                    else
                    {
                        outMessage = "ERRORE:" + resultData.ErrorCode + " Messaggio:" + resultData.MessageCollection;
                        return false;
                    }
                }

            }
            catch (WebException ex)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, ex);
            }
            catch (Exception ex)
            {
                outMessage = ex.Source + ": " + ex.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Uploads an invoice under the fixed service user and turns a false result into an
        /// exception carrying the accumulated message. The caller therefore sees failure only as a
        /// thrown exception.
        /// </summary>
        public void FattElet_AddInvoicePA(string xml_documento, byte[] xml_allegato, string nomefile_allegato, string PIva)
        {
            string Utente = "eOperator";
            string Pwd = "";

            try
            {
                string outMsg = string.Empty;
                bool ret = this.FattElet_UpLoad(xml_documento, xml_allegato, nomefile_allegato, ref outMsg, Utente, Pwd, PIva);

                // The message from FattElet_UpLoad becomes the exception text.
                if (!ret)
                    throw new Exception(outMsg);
            }
            catch (Exception)
            {
                // The catch rethrows unchanged, so the exception reaches the caller with its
                // original stack trace.
                throw;
            }
        }

        /// <summary>
        /// Retrieves an invoice attachment by name under the fixed service user. The bool result
        /// and message are not passed on, so callers detect failure only by xmlAllegato still being
        /// null.
        /// </summary>
        public void FattElet_RetrieveInvoicePA(string keyUnique, string attachFileName, out byte[] xmlAllegato, string PIva)
        {
            string Utente = "eOperator";
            string Pwd = "";
            string outMsg = string.Empty;

            xmlAllegato = null;

            try
            {
                // FattElet_DownLoadAttachFileName handles its own exceptions, so the MessageBox
                // below shows only what escapes that call.
                this.FattElet_DownLoadAttachFileName(keyUnique, attachFileName, Utente, Pwd, PIva, ref outMsg, out xmlAllegato);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + ": " + ex.Message);
            }

        }

        /// <summary>
        /// Lists the attachments of keyUnique under the fixed service user and writes an attachment
        /// Guid into guidAllegato. guidAllegato keeps its incoming value when the list is empty or
        /// the call fails.
        /// </summary>
        private void FattElet_GetGuidAttach(string keyUnique, ref Guid? guidAllegato, ref string outMessage, string PIva)
        {
            string Utente = "eOperator";
            string Pwd = "";

            string errorCode;

            string securityToken;

            try
            {

                InstancesKeyUniqueId.ChildLinkWSDC[] childWSD;
                InstancesKeyUniqueId.instancesKeyUniqueId ikui = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    ikui.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                ikui.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                wsrd = ikui.GetDocumentAttachListByKeyUnique(securityToken, keyUnique, out childWSD);

                // Failure details go to outMessage only; guidAllegato is not cleared.
                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    for (int i = 0; i < childWSD.Length; i++)
                    {
                        if (childWSD[i].ObjectName == childWSD[i].ObjectName)
                        {
                            guidAllegato = childWSD[i].ObjectId;
                        }
                    }

                }
                else
                {
                    outMessage = "ERRORE:" + wsrd.ErrorCode + " Messaggio:" + wsrd.MessageCollection;

                }
            }
            catch (WebException ex)
            {
                // The method has no result flag of its own, so a local flag is passed to
                // ErroreUrlErrato and its value is discarded.
                bool ret = false;

                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                outMessage = ex.Source + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Same attachment-list walk as FattElet_GetGuidAttach, but it writes an attachment's name
        /// into nomeAllegato. nomeAllegato keeps its incoming value when there are no attachments
        /// or the call fails.
        /// </summary>
        private void FattElet_GetNameAttach(string keyUnique, ref string nomeAllegato, ref string outMessage, string PIva)
        {
            string Utente = "eOperator";
            string Pwd = "";

            string errorCode;

            string securityToken;

            try
            {

                InstancesKeyUniqueId.ChildLinkWSDC[] childWSD;
                InstancesKeyUniqueId.instancesKeyUniqueId ikui = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    ikui.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                ikui.Credentials = System.Net.CredentialCache.DefaultCredentials;

                securityToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                wsrd = ikui.GetDocumentAttachListByKeyUnique(securityToken, keyUnique, out childWSD);

                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    for (int i = 0; i < childWSD.Length; i++)
                    {
                        if (childWSD[i].ObjectName == childWSD[i].ObjectName)
                        {
                            nomeAllegato = childWSD[i].ObjectName;
                        }
                    }

                }
                else
                {
                    outMessage = "ERRORE:" + wsrd.ErrorCode + " Messaggio:" + wsrd.MessageCollection;

                }
            }
            catch (WebException ex)
            {
                // A local flag is given to ErroreUrlErrato only for its signature; only the
                // message matters here.
                bool ret = false;

                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                outMessage = ex.Source + ": " + ex.Message;
            }
        }

        /// <summary>
        /// Returns a per-user folder named after the executing assembly under local application
        /// data, creating it if needed. Because the name comes from the assembly, every copy of the
        /// same assembly shares one folder.
        /// </summary>
        public string FattElet_CreaDirTemp()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string appName = Assembly.GetExecutingAssembly().GetName().Name;

            string dirTemp = Path.Combine(specialFolder, appName);

            try
            {
                // The existence check only skips the create call; CreateDirectory would also
                // succeed on an existing folder.
                if (!Directory.Exists(dirTemp))
                    Directory.CreateDirectory(dirTemp);
            }
            catch (Exception ex)
            {
                // On failure the user sees a MessageBox and the caller gets "". Callers must check
                // for the empty string before building paths on it.
                MessageBox.Show(ex.Source + ": " + ex.Message);
                return "";
            }

            return dirTemp;
        }

        /// <summary>
        /// Turns an attachment file name into its Guid by listing the attachments of keyUnique with
        /// an already obtained token. The name match is exact and case-sensitive, and the first
        /// match wins. Null means no match, a non-OK status, or an exception; outMessage is "" only
        /// for the no-match case after a successful list.
        /// </summary>
        private Guid? GetGuidFromAttachFileName(string securityToken, string keyUnique, string attachFileName, ref string outMessage)
        {

            try
            {

                InstancesKeyUniqueId.ChildLinkWSDC[] childWSD;
                InstancesKeyUniqueId.instancesKeyUniqueId ikui = new InstancesKeyUniqueId.instancesKeyUniqueId();

                if (this.urlInstancesKeyUniqueId != null)
                {
                    ikui.Url = this.urlInstancesKeyUniqueId;
                }

                EdmsDocumentArchive.InstancesKeyUniqueId.WsResultData wsrd = null;

                ikui.Credentials = System.Net.CredentialCache.DefaultCredentials;

                // No login happens here; the caller's token is reused, so it must come from
                // ReturnSecurityToken for the same user.
                wsrd = ikui.GetDocumentAttachListByKeyUnique(securityToken, keyUnique, out childWSD);

                if (wsrd.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                {
                    outMessage = string.Empty;
                    for (int i = 0; i < childWSD.Length; i++)
                    {
                        // Returns on the first equal name, so when two attachments share a name
                        // only the earlier one in the service's order is found.
                        if (childWSD[i].ObjectName == attachFileName)
                        {
                            return childWSD[i].ObjectId;
                        }
                    }

                }
                else
                {
                    outMessage = "ERRORE:" + wsrd.ErrorCode + " Messaggio:" + wsrd.MessageCollection;

                }
            }
            catch (WebException ex)
            {
                bool ret = false;

                ErroreUrlErrato(ref outMessage, ref ret, ex);
            }
            catch (Exception ex)
            {
                outMessage = ex.Source + ": " + ex.Message;
            }

            // Every path that did not return a Guid ends here, including the error paths after
            // outMessage has been set.
            return null;
        }

    }
}
