/*
 * Connects a host application to a remote document archive through a set of ASMX web-service
 * proxies. It pushes documents and attachments into the archive, reads them back, queries and
 * deletes them, and creates companies. Callers first give the service base address to
 * InizializzaUrl and may set an application user; these fields are the only state kept between
 * calls. Each public operation builds a fresh proxy, points it at the stored address, takes a new
 * token from ReturnSecurityToken using the caller's credentials, makes one or two service calls
 * and turns the outcome into a bool plus outMessage text. Network failures go through
 * ErroreUrlErrato and other exceptions become "Source: Message" text, so apart from
 * FattElet_AddInvoicePA and a few input checks done before the try blocks, failures come back as
 * values rather than exceptions. The FattElet_ members chain these pieces for electronic invoices
 * under a fixed operator user.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;
using System.Xml;

namespace EdmsDocumentArchive
{
    /// <summary>
    /// Implements IDataTransfer against the archive's web services. The fixed Guid gives the class
    /// a stable COM class identifier, so COM clients registered against it keep finding it.
    /// Changing the value gives the class a new COM identity.
    /// </summary>
    [Synchronization]
    [Guid("C174BFFA-137B-4E6B-8657-32E9EAEBA113")]
    public class DataTransfer : BradaNix.IDataTransfer
    {
        private const string ConfigVersionKey = "Version";

        /// <summary>
        /// Endpoint addresses, all null until InizializzaUrl runs. Every method assigns one to its
        /// proxy only when it is not null, so before initialisation each proxy keeps whatever Url
        /// its own constructor set.
        /// </summary>
        private string urlCompaniesServicesExt;
        private string urlDocumentService;
        private string urlEdocauthorization;
        private string urlinstancesGuid;
        private string urlInstancesKeyUniqueId;
        private string urlInstancesFilter;
        private string urledoctypes;

        /// <summary>
        /// Application user set through InizializzaUtente. When it is not null and a PIva is
        /// supplied, ReturnSecurityToken switches to the log-on-package login, which sends this
        /// user along with the caller's own credentials.
        /// </summary>
        private string utenteAppl;
        private string passwordAppl;

        /// <summary>
        /// Public parameterless constructor, which COM needs to create the class. No endpoint is
        /// set here, so InizializzaUrl should be called before any service operation.
        /// </summary>
        public DataTransfer()
        {
        }

        /// <summary>
        /// Builds every endpoint from one base address by appending fixed relative paths. For
        /// example, a base B gives B + "/edocistances.asmx" for the document service and B +
        /// "/GuidId/instancesGuid.asmx" for the GUID service. The base is used as given: no slash
        /// is added or trimmed. Calling this again replaces all seven addresses at once.
        /// </summary>
        public void InizializzaUrl(string urlBaseDocumentale)
        {
            urlCompaniesServicesExt = urlBaseDocumentale + "/Companies/CompaniesServicesExt.asmx";
            urlDocumentService = urlBaseDocumentale + "/edocistances.asmx";
            urlEdocauthorization = urlBaseDocumentale + "/edocauthorization.asmx";
            urlinstancesGuid = urlBaseDocumentale + "/GuidId/instancesGuid.asmx";
            urlInstancesKeyUniqueId = urlBaseDocumentale + "/KeyUniqueId/instancesKeyUniqueId.asmx";
            urlInstancesFilter = urlBaseDocumentale + "/filtering/istances/InstancesFilter.asmx";
            urledoctypes = urlBaseDocumentale + "/edoctypes.asmx";
        }

        /// <summary>
        /// Affects every later login made with a PIva. A non-null value selects the log-on-package
        /// call, and passing null switches back to the licence-checked login.
        /// </summary>
        public void InizializzaUtente(string UtenteAppl)
        {
            utenteAppl = UtenteAppl;
        }

        public void InizializzaPassword(string PasswordAppl)
        {
            passwordAppl = PasswordAppl;
        }

        /// <summary>
        /// Picks one of three login calls and returns the token that every other service call
        /// needs. A null PIva uses the plain user and password login. A PIva together with a stored
        /// utenteAppl uses the log-on-package login. A PIva without utenteAppl uses the
        /// licence-checked login. The service's error code comes back through errorCode, and
        /// callers treat a null or empty token as a failed login. A new token is requested on every
        /// public operation; none is cached between calls.
        /// </summary>
        private string ReturnSecurityToken(string Utente, string Pwd, string PIva, out string errorCode)
        {
            string returnValueToken;
            var eaDocAuthorization = new Edocauthorization.EADocAuthorization();
            try
            {
                if (urlEdocauthorization != null)
                {
                    eaDocAuthorization.Url = urlEdocauthorization;
                }

                // A null password is sent as an empty string, so all three login variants always
                // get a string argument.
                if (Pwd == null)
                {
                    Pwd = "";
                }

                if (PIva == null)
                {
                    returnValueToken = eaDocAuthorization.GetUserByClearPwdAuthorization(Utente, Pwd, out errorCode);
                }
                else
                {
                    if (utenteAppl != null)
                    {
                        returnValueToken = eaDocAuthorization.GetUserByClearPwdLogOnPackage(Utente, Pwd, PIva,
                            utenteAppl, out errorCode);
                    }
                    else
                    {
                        returnValueToken = eaDocAuthorization.GetUserByClearPwdWithLicenceAuthorization(Utente, Pwd,
                            PIva, out errorCode);
                    }
                }

                return returnValueToken;
            }
            finally
            {
                // The authorization proxy is disposed in the finally block, so it is released even
                // when a login call throws. The exception still propagates to the caller's catch
                // blocks.
                eaDocAuthorization?.Dispose();
            }
        }

        /// <summary>
        /// Stores xmlDocument under keyUnique as an upsert. The method first asks whether the key
        /// already exists, then updates the existing instance from the XML or creates a new one. On
        /// success it returns true and sets outMessage to null. On a non-OK status it returns
        /// false, with the service error code followed by every message text from the result's
        /// collection.
        /// </summary>
        public bool UpLoadDocumento(string keyUnique, string xmlDocument, ref string outMessage, string Utente,
            string Pwd, string PIva)
        {
            var newObjectId = Guid.NewGuid();
            Guid newIstanceId;
            var returnValue = false;
            string errorCode;
            string returnValueToken;
            bool exist;
            Guid[] idIstances = null;
            // Always null in this method, so CreateNew receives no subtype name for the new
            // instance.
            string subtypeName = null;
            try
            {
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    // Sends the Windows identity of the running process for HTTP-level
                    // authentication. This is separate from the archive token, which is passed as
                    // the first argument of every service call.
                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    // Stops before touching the archive when login fails. The error code from the
                    // login call is appended to the failure text.
                    if (string.IsNullOrEmpty(returnValueToken))
                    {
                        returnValue = false;
                        outMessage = "La richiesta del Token a dato errore: " + errorCode;
                        return returnValue;
                    }

                    // The existence flag picks the update path or the create path below. The
                    // instance ids are only filled in here and are not read by this method.
                    res1 = ws1.ExistKeyUniqueSecBased(returnValueToken, keyUnique, out exist, out idIstances);
                    if (exist)
                    {
                        // Both branches store their result in res1, so the single status check
                        // below covers the update and the create alike.
                        res1 = ws1.UpdateDetailsIstanceExternalXml(returnValueToken, xmlDocument);
                    }
                    else
                    {
                        res1 = ws1.CreateNew(returnValueToken, xmlDocument, subtypeName, out newIstanceId);
                    }


                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        returnValue = true;
                        outMessage = null;
                    }
                    else
                    {
                        returnValue = false;
                        // An error code E with messages m1 and m2 produces the error text, E, a
                        // line break, then " m1 m2". Each message is preceded by one space.
                        outMessage = "La creazione/modifica del documento ha restituito l'errore:" + res1.ErrorCode +
                                     "\r\n";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1?.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, sysExc);
            }
            catch (Exception exc)
            {
                returnValue = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return returnValue;
        }


        /// <summary>
        /// Reads the whole file at pathFileName into memory and forwards the bytes to the private
        /// byte-array overload, with the FE flags left at their false defaults. A missing or locked
        /// file throws inside the try, so it comes back as false with the exception text in
        /// outMessage instead of reaching the caller.
        /// </summary>
        public bool UpLoadAllegato(string keyUnique, string pathFileName, string attachFileName, string transactionGuid,
            bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd,
            string PIva)
        {
            BinaryReader br = null;
            bool returnValue;
            try
            {
                var fs = new FileStream(pathFileName, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
                var lungFile = (int) fs.Length;
                var fileContents = new byte[lungFile];
                br.Read(fileContents, 0, lungFile);
                returnValue = UpLoadAllegato(keyUnique, fileContents, attachFileName, transactionGuid, isMainAttachment,
                    overWriteFileWithSameName, ref outMessage, Utente, Pwd, PIva);
            }
            catch (Exception exc)
            {
                returnValue = false;
                outMessage = exc.Source + ": " + exc.Message;
            }
            finally
            {
                // Closing the BinaryReader also closes the FileStream it wraps, so the file handle
                // is released whether the upload succeeded or failed.
                if (br != null)
                {
                    br.Close();
                }
            }

            return returnValue;
        }


        /// <summary>
        /// Uploads XML text as an attachment by turning it into bytes with Encoding.Default, which
        /// in .NET Framework is the system's ANSI code page. Characters that the code page cannot
        /// represent are replaced during the conversion. The FE, signing and conservation flags are
        /// passed through unchanged.
        /// </summary>
        public bool UpLoadAllegatoXml(string keyUnique, string xmlAllegato, string attachFileName, string transactionGuid,
            bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd,
            string PIva, bool isForFE = false, bool hasToBeSigned = false, bool hasToBeConserved = false)
        {
            var xmlall = System.Text.Encoding.Default.GetBytes(xmlAllegato);

            return UpLoadAllegato(keyUnique, xmlall, attachFileName, transactionGuid, isMainAttachment,
                overWriteFileWithSameName,
                ref outMessage, Utente, Pwd, PIva, isForFE, hasToBeSigned, hasToBeConserved);
        }


        /// <summary>
        /// Core attachment upload shared by the path-based, XML-based and invoice uploads. It links
        /// the bytes to the document identified by keyUnique under the name attachFileName, with
        /// the transaction GUID, main-attachment and overwrite flags. It returns true with
        /// outMessage null on an OK status. Otherwise it returns false with the error code and the
        /// joined message texts, in the same format as UpLoadDocumento.
        /// </summary>
        private bool UpLoadAllegato(string keyUnique, byte[] dataToUpLoad, string attachFileName, string transactionGuid,
            bool isMainAttachment, bool overWriteFileWithSameName, ref string outMessage, string Utente, string Pwd,
            string PIva, bool isForFE = false, bool hasToBeSigned = false, bool hasToBeConserved = false)
        {
            var returnValue = false;
            try
            {
                string returnValueToken;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;

                    // outMessage also receives the login error code. On a failed login that code
                    // becomes the suffix of the failure text. On a successful login it is later
                    // overwritten with null or with the upload's own error text.
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out outMessage);

                    if (string.IsNullOrEmpty(returnValueToken))
                    {
                        outMessage = "La richiesta del Token a dato errore: " + outMessage;
                        returnValue = false;
                        return returnValue;
                    }

                    // With isForFE set, the longer service overload also receives the signing and
                    // conservation flags. Without it, the shorter overload is called and
                    // hasToBeSigned and hasToBeConserved have no effect.
                    if (isForFE)
                    {
                        res1 = ws1.CreateNewSimpleAttachFromKU(returnValueToken, keyUnique, attachFileName,
                            transactionGuid, dataToUpLoad, isMainAttachment, overWriteFileWithSameName, isForFE,
                            hasToBeSigned, hasToBeConserved);
                    }
                    else
                    {
                        res1 = ws1.CreateNewSimpleAttachFromKU(returnValueToken, keyUnique, attachFileName,
                            transactionGuid, dataToUpLoad, isMainAttachment, overWriteFileWithSameName);
                    }

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        returnValue = true;
                        outMessage = null;
                    }
                    else
                    {
                        returnValue = false;
                        outMessage = "La creazione/modifica del documento ha restituito l'errore:" + res1.ErrorCode +
                                     "\r\n";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1?.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, sysExc);
            }
            catch (Exception exc)
            {
                returnValue = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Asks the document service which workflow actions the instance described by xmlstringa
        /// currently allows, and returns their rule names joined by "|". For example, rules A and B
        /// give "A|B", and an empty operation array gives "". It returns true only when the service
        /// call succeeds and the document is not suspended. A suspended document or a false result
        /// produces no list and returns false, and outMessage then carries the service's error code
        /// and message.
        /// </summary>
        public bool AvailableOperation(string xmlstringa, ref string outStringaReturn, ref string outMessage,
            string Utente, string Pwd, string PIva)
        {
            string returnValueToken;
            var returnValue = false;
            try
            {
                bool suspended;
                string message, errorCode;
                DocumentService.EADocWFStepActionBaseClass[] operations;
                var ws1 = new DocumentService.EADocIstances();
                try
                {
                    if (urlDocumentService != null)
                    {
                        ws1.Url = urlDocumentService;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;

                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    returnValue =
                        ws1.GetIstanceWithXmlExtAvailableOperations(returnValueToken, xmlstringa, out operations,
                            out suspended, out message, out errorCode);
                    // The list is built only for a document that is not suspended. In every other
                    // case outStringaReturn stays as the caller passed it.
                    if (returnValue && (!suspended))
                    {
                        outStringaReturn = "";
                        for (var i = 0; i < operations.Length; i++)
                        {
                            // A separator is added only once the string already holds a name, so a
                            // single rule R gives "R" with no leading "|".
                            if (outStringaReturn == "")
                            {
                                outStringaReturn = operations[i].StepActionRuleName;
                            }
                            else
                            {
                                outStringaReturn = outStringaReturn + "|" + operations[i].StepActionRuleName;
                            }
                        }
                    }
                    else
                    {
                        returnValue = false;
                        outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " + message;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, sysExc);
            }
            catch (Exception exc)
            {
                returnValue = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Runs xmlCommand on the document service, but only when the workflow for the instance in
        /// xmlstringa currently offers an ERASE action. It follows the same flow as
        /// DeleteDocumentDaXml. It returns true only when the command's result status is OK. An
        /// instance without an ERASE action returns false with a fixed text, without running the
        /// command.
        /// </summary>
        public bool ChangeKeyUniqueDocument(string xmlstringa, string xmlCommand, ref string outMessage, string Utente,
            string Pwd, string PIva)
        {
            var ret = false;
            bool suspended;
            var message = string.Empty;
            var errorMessage = string.Empty;
            var indiceErase = -1;

            DocumentService.WsResultData res1 = null;
            try
            {
                string returnValueToken;
                DocumentService.EADocWFStepActionBaseClass[] operations;
                var ws1 = new DocumentService.EADocIstances();
                try
                {
                    if (urlDocumentService != null)
                    {
                        ws1.Url = urlDocumentService;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;

                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorMessage);

                    ret = ws1.GetIstanceWithXmlExtAvailableOperations(returnValueToken, xmlstringa, out operations,
                        out suspended, out message, out errorMessage);

                    if (ret && (!suspended))
                    {
                        // Only whether an ERASE action exists matters, not where it sits. Setting
                        // i to operations.Length ends the loop at the first match.
                        for (var i = 0; i < operations.Length; i++)
                        {
                            // The comparison is exact and case-sensitive, so a rule named "Erase"
                            // does not open the gate.
                            if (operations[i].StepActionRuleName == "ERASE")
                            {
                                indiceErase = i;
                                i = operations.Length;
                            }
                        }

                        if (indiceErase != -1)
                        {
                            res1 = ws1.ExecuteCommand(returnValueToken, xmlCommand);
                            ret = res1.Status == DocumentService.WsResultStatus.OK;
                            if (!ret)
                            {
                                suspended = true;
                                errorMessage = res1.ErrorCode;
                                foreach (DocumentService.EADocMessageArg argError in res1.MessageCollection)
                                {
                                    message = message + " " + argError.Message;
                                }

                                outMessage = "ERROR CODE: " + errorMessage + "\r\nERROR MESSAGE: " + message;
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
                        outMessage = "ERROR MESSAGE: " + message;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }


        /// <summary>
        /// Resolves keyUnique to its archived instance and asks the archive for a URL that opens
        /// it. When the key maps to several instances, only the first id is used. A missing key, a
        /// failed lookup, a non-OK status or an empty URL all produce the same error text with
        /// outLinkURL set to "". Both exception paths also clear outLinkURL, so callers never
        /// receive a partial link.
        /// </summary>
        public bool GetURLDocumentale(ref string outLinkURL, ref string outMessage, string keyUnique, string Utente,
            string Pwd, string PIva)
        {
            bool exist;
            string returnValueToken, errorCode;
            Guid[] idIstances;
            Guid istanceGuid;
            var ret = false;
            try
            {
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;
                    exist = false;


                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                    res1 = ws1.ExistKeyUniqueSecBased(returnValueToken, keyUnique, out exist, out idIstances);

                    // The lookup must both succeed and report the key present. Otherwise
                    // idIstances[0] below would have no instance to refer to.
                    if (exist && (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK))
                    {
                        //esegui la query per recuperare il link al documento dato il su Istance GUID
                        istanceGuid = idIstances[0];
                        res1 = null;
                        outLinkURL = "";

                        res1 = ws1.GetInstanceOpenUrl(returnValueToken, istanceGuid, false, out outLinkURL);

                        // Both an OK status and a non-empty link are required before the method
                        // reports success.
                        if ((outLinkURL != "") && (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK))
                        {
                            ret = true;
                        }
                        else
                        {
                            ret = false;
                            outMessage = "ERRORE: URL non trovato sul documentale.";
                        }
                    }
                    else
                    {
                        ret = false;
                        outLinkURL = "";
                        outMessage = "ERRORE: URL non trovato sul documentale.";
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
                outLinkURL = "";
            }
            catch (Exception exc)
            {
                ret = false;
                outLinkURL = "";
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Creates the company CodAzi in the archive, but only if ExistCompany succeeds and reports
        /// that it is not there yet. An already existing company returns false with its own text. A
        /// failed existence check returns false with a third, different text. On success outMessage
        /// carries a confirmation rather than null, unlike most other methods in this class.
        /// </summary>
        public bool CreaAziendaDocumentale(ref string outMessage, string Utente, string Pwd, string PIva, string CodAzi,
            string DesAzi)
        {
            bool exist;
            string returnValueToken, errorCode;
            var ret = false;
            try
            {
                var ws1 = new DocumentService.EADocIstances();

                try
                {
                    if (urlDocumentService != null)
                    {
                        ws1.Url = urlDocumentService;
                    }

                    var ws2 = new CompaniesServicesExt.ICompaniesServicesExt();
                    if (urlCompaniesServicesExt != null)
                    {
                        ws2.Url = urlCompaniesServicesExt;
                    }

                    CompaniesServicesExt.eDocCompanySL res2 = null;
                    exist = false;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    // The existence check and the creation use the companies proxy, while the
                    // login goes through the authorization service as usual.
                    if (ws2.ExistCompany(returnValueToken, CodAzi, out exist).Status ==
                        CompaniesServicesExt.WsResultStatus.OK)
                    {
                        if (!exist)
                        {
                            // DesAzi fills both of the first two name arguments of
                            // CreateNewCompany, and CodAzi is passed as the company code. Only the
                            // status of the returned result decides success; the created company
                            // object is not read.
                            if (ws2.CreateNewCompany(returnValueToken, DesAzi, DesAzi, CodAzi, true, out res2).Status ==
                                CompaniesServicesExt.WsResultStatus.OK)
                            {
                                outMessage = "Azienda creata sul documentale.";
                                ret = true;
                            }
                            else
                            {
                                ret = false;
                                outMessage = "ERRORE: azienda non creata sul documentale.";
                            }
                        }
                        else
                        {
                            ret = false;
                            outMessage = "ERRORE: l'azienda che si intende creare esiste già sul documentale.";
                        }
                    }
                    else
                    {
                        ret = false;
                        outMessage = "ERRORE in fase di verifica dell'esistenza o meno dell'azienda da creare.";
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Lists the attachments of keyUnique as three parallel "|"-separated strings, where item n
        /// of each belongs to the same attachment. Each description entry has the form
        /// CreationDate###ModificationDate###ContentSize. For example, two attachments give
        /// "g1|g2", "a|b" and "c1###m1###s1|c2###m2###s2". A name containing "|" or "###" cannot be
        /// split back unambiguously by the caller. All three outputs are reset only on an OK
        /// status, and no attachments leaves them as "".
        /// </summary>
        public bool GetDocumentAttachList(string keyUnique, string Utente, string Pwd, string PIva,
            ref string outElencoGuid,
            ref string outElencoNome, ref string outElencoDes, ref string outMessage)
        {
            string returnValueToken, errorCode;
            var ret = false;
            try
            {
                InstancesKeyUniqueId.ChildLinkWSDC[] attachList;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                    res1 = ws1.GetDocumentAttachListByKeyUnique(returnValueToken, keyUnique, out attachList);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        outElencoGuid = "";
                        outElencoNome = "";
                        outElencoDes = "";
                        for (var i = 0; i < attachList.Length; i++)
                        {
                            // Whether the GUID list is still empty decides if this is the first
                            // item. The first item is written without a separator and every later
                            // one is prefixed with "|".
                            if (outElencoGuid == "")
                            {
                                outElencoGuid = attachList[i].ObjectId.ToString() ?? "";
                                outElencoNome = attachList[i].ObjectName ?? "";
                                outElencoDes = attachList[i].CreationDate + "###" +
                                               attachList[i].ModificationDate + "###" +
                                               attachList[i].ContentSize;
                            }
                            else
                            {
                                outElencoGuid = outElencoGuid + "|" + attachList[i].ObjectId;
                                outElencoNome = outElencoNome + "|" + attachList[i].ObjectName;
                                outElencoDes = outElencoDes + "|" + attachList[i].CreationDate + "###" +
                                               attachList[i].ModificationDate + "###" +
                                               attachList[i].ContentSize;
                            }
                        }

                        ret = true;
                        outMessage = "";
                    }
                    else
                    {
                        ret = false;
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }


        /// <summary>
        /// Downloads the content of instance idGuid and writes it to disk. The file name is
        /// fullFileName plus the extension of the archived file's name: base X with an archived
        /// name ending ".pdf" is written to X.pdf, and that path is returned in fullFileNameOut.
        /// FileMode.Create replaces any existing file at that path. idGuid is parsed before the try
        /// block, so a null or malformed value throws to the caller instead of being reported in
        /// outMessage.
        /// </summary>
        public bool DownLoadDaGuid(string idGuid, string fullFileName, ref string outMessage, ref string fullFileNameOut,
            string Utente,
            string Pwd, string PIva)
        {
            var newObjectId = new Guid(idGuid);
            var ret = false;

            byte[] fileRetrieved;
            FileStream fs = null;
            BinaryWriter w = null;
            string errorCode, returnValueToken, fileToElaborate;
            long contentSize;
            bool isDigitalSigned = false, useDigitalSignAttachMode = false;
            bool isModifiable = false, isActive = false, isCompleted = false, isObsolete = false;
            FileInfo Fi = null;

            try
            {
                var ws1 = new instancesGuid.instancesGuid();
                try
                {
                    if (urlinstancesGuid != null)
                    {
                        ws1.Url = urlinstancesGuid;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    // Besides the bytes and the archived file name, the call returns status flags
                    // and a number. These out variables exist only to satisfy the call's
                    // signature.
                    if (ws1.GetDetailsIstanceContent(returnValueToken, newObjectId, out fileRetrieved, out fileToElaborate,
                            out isDigitalSigned, out useDigitalSignAttachMode, out contentSize, out isModifiable, out isActive,
                            out isCompleted, out isObsolete).Status == instancesGuid.WsResultStatus.OK)
                    {
                        // Only the extension of the archived name is taken. A name without an
                        // extension makes Extension an empty string, so the file is written to
                        // fullFileName exactly.
                        Fi = new FileInfo(fileToElaborate);
                        fullFileNameOut = fullFileName + Fi.Extension;
                        fs = new FileStream(fullFileNameOut, FileMode.Create, FileAccess.Write);
                        w = new BinaryWriter(fs);
                        fileRetrieved.GetUpperBound(0);
                        w.Write(fileRetrieved);
                        ret = true;
                    }
                    else
                    {
                        outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " +
                                     InstancesKeyUniqueId.WsResultStatus.ERROR;
                        ret = false;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }
            finally
            {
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
        /// Returns in outXmlFile the external XML the archive holds for keyUnique. The structured
        /// instance data returned alongside it is not passed back to the caller. On a non-OK status
        /// the method returns false, and outXmlFile holds whatever the call put there.
        /// </summary>
        public bool GetInfoDocument(string keyUnique, string Utente, string Pwd, string PIva, ref string outXmlFile,
            ref string outMessage)
        {
            string returnValueToken, errorCode;
            var ret = false;
            try
            {
                InstancesKeyUniqueId.InstanceObjectWSDC dataMainIstance;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                    res1 = ws1.GetDetailsIstanceExtKU(returnValueToken, keyUnique, out dataMainIstance,
                        out outXmlFile);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        ret = true;
                        outMessage = "";
                    }
                    else
                    {
                        ret = false;
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Searches documents of type tipoDocumento by field ranges and flattens the matching rows
        /// into text. aTAG, aValori_da and aValori_a are parallel lists split on
        /// &lt;DIVISORE_CAMPO&gt;; position n gives field n with the range from..to. The type is
        /// resolved by name from the list of non-modifiable document types. Rows are joined by ###,
        /// columns within a row by @@@, and each column is written as Name===Value. When no type
        /// name matches, the method returns false and leaves outMessage as the caller passed it.
        /// </summary>
        public bool GetFilterInstance(string tipoDocumento, string aTAG, string aValori_da, string aValori_a,
            string Utente, string Pwd, string PIva, ref string outXmlFile, ref string outMessage)
        {
            string SubjetctTypesXml;
            var DivisTAG = new[] {"<DIVISORE_CAMPO>"};
            // Split keeps empty entries, so "A<DIVISORE_CAMPO><DIVISORE_CAMPO>B" yields three
            // tags, the middle one empty. A null argument throws here, before the try block, and
            // reaches the caller.
            string[] TAGS = aTAG.Split(DivisTAG, StringSplitOptions.None);
            string[] ValoriDa = aValori_da.Split(DivisTAG, StringSplitOptions.None);
            string[] ValoriA = aValori_a.Split(DivisTAG, StringSplitOptions.None);
            bool esito;
            string message, errorCode, returnValueToken;
            int i;
            var ret = false;
            try
            {
                var ws1 = new ObjectType.EADocType();
                try
                {
                    if (urledoctypes != null)
                    {
                        ws1.Url = urledoctypes;
                    }

                    var ws2 = new InstancesFilter.InstancesFilter();
                    try
                    {
                        if (urlInstancesFilter != null)
                        {
                            ws2.Url = urlInstancesFilter;
                        }

                        ws2.Credentials = System.Net.CredentialCache.DefaultCredentials;

                        returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                        if (!ws1.GetDocumentTypesEqualNoModifiable(returnValueToken, out SubjetctTypesXml,
                                out esito, out message))
                        {
                            ret = false;
                            outMessage = "ERRORE:" + message;
                        }
                        else
                        {
                            var DtSubjetctTypesXml = new System.Data.DataTable();
                            // DataTable.ReadXml needs an inline schema in the XML, as written by
                            // WriteXml with a schema. Without one it throws, and the general catch
                            // reports the error in outMessage.
                            DtSubjetctTypesXml.ReadXml(new StringReader(SubjetctTypesXml));

                            for (i = 0; i < DtSubjetctTypesXml.Rows.Count; i++)
                            {
                                var rw = DtSubjetctTypesXml.Rows[i];
                                // The category id is read as a Guid for every row, before the name
                                // is compared. A row whose column holds another type throws at
                                // this cast.
                                var objectTypeId = (Guid) rw["IstancesCategory"];

                                // Equals is an exact, case-sensitive comparison, and only the
                                // first row with a matching Name is used, because both result
                                // branches below break out of the scan.
                                if (((string) rw["Name"]).Equals(tipoDocumento))
                                {
                                    ws1.GetObjTypeDetailsByCatId(objectTypeId, returnValueToken, out _, out _,
                                        out esito, out message, out errorCode);
                                    // The template asks for the UniqueKey field of each match. The
                                    // two bracketed placeholders are replaced with the type's
                                    // category id and the generated field list. Tag names and
                                    // values are copied in as given.
                                    var s =
                                        "<filterDefinition><objectType><categoryId>[OBJECTTYPEID]</categoryId></objectType><selectedFields><selectedGenericField><UniqueKey/></selectedGenericField></selectedFields><filterableFields>[FILTERABLEFIELDS]</filterableFields></filterDefinition>";
                                    s = s.Replace("[OBJECTTYPEID]", objectTypeId.ToString());
                                    var FilterableFields = "";
                                    // Each tag contributes one filterableField. For example, tag T
                                    // with from 1 and to 9 yields
                                    // <filterableField><filterableFieldDefinition><fieldName>T</fieldName></filterableFieldDefinition><filterValues><from>1</from><to>9</to></filterValues></filterableField>.
                                    // Both value lists must be at least as long as the tag list,
                                    // or the indexing throws and the general catch reports it.
                                    for (i = 0; i < TAGS.Length; i++)
                                    {
                                        FilterableFields = FilterableFields +
                                                           "<filterableField><filterableFieldDefinition><fieldName>" +
                                                           TAGS[i] + "</fieldName></filterableFieldDefinition>";
                                        FilterableFields = FilterableFields + "<filterValues>";
                                        FilterableFields = FilterableFields + "<from>" + ValoriDa[i] + "</from><to>" +
                                                           ValoriA[i] +
                                                           "</to>";
                                        FilterableFields = FilterableFields + "</filterValues></filterableField>";
                                    }

                                    s = s.Replace("[FILTERABLEFIELDS]", FilterableFields);

                                    string output;
                                    var res1 = ws2.GetFilteredInstancesByXmlCriteriaCLR(returnValueToken, s, out output);
                                    // On a non-OK status, outMessage starts from null and each
                                    // service message is appended after " \n\r". The method then
                                    // returns false.
                                    if (res1.Status != InstancesFilter.WsResultStatus.OK)
                                    {
                                        ret = false;
                                        outMessage = null;
                                        foreach (InstancesFilter.EADocMessageArg argError in res1.MessageCollection)
                                        {
                                            outMessage = outMessage + " \n\r" + argError.Message;
                                        }

                                        break;
                                    }
                                    else
                                    {
                                        var output1 = new System.Data.DataTable();
                                        output1.ReadXml(new StringReader(output));

                                        // Rows are joined by ### and columns by @@@. For example,
                                        // two rows with columns C1 and C2 give
                                        // "C1===a@@@C2===b###C1===c@@@C2===d". An empty result
                                        // leaves outXmlFile null and still returns true.
                                        outXmlFile = null;
                                        string str = null;
                                        foreach (System.Data.DataRow dr in output1.Rows)
                                        {
                                            str = null;
                                            for (int s1 = 0; s1 < output1.Columns.Count; s1++)
                                            {
                                                if (str != null)
                                                {
                                                    str += "@@@";
                                                }

                                                str = str + output1.Columns[s1].ColumnName + "===" + dr[s1];
                                            }

                                            if (outXmlFile != null)
                                            {
                                                outXmlFile = outXmlFile + ("###");
                                            }

                                            outXmlFile = outXmlFile + str;
                                        }

                                        ret = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        ws2.Dispose();
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }


        /// <summary>
        /// Executes the delete command xmlCommand only when the workflow for the instance in
        /// xmlstringa currently offers an ERASE action. A suspended instance or a failed operations
        /// query returns false, with the service message in outMessage. An instance without ERASE
        /// returns false with a fixed text. Otherwise the result is whether ExecuteCommand reported
        /// OK.
        /// </summary>
        public bool DeleteDocumentDaXml(string xmlstringa, string xmlCommand, ref string outMessage, string Utente,
            string Pwd, string PIva)
        {
            var ret = false;
            bool suspended;
            var message = string.Empty;
            var errorMessage = string.Empty;
            var indiceErase = -1;

            DocumentService.WsResultData res1 = null;
            try
            {
                string returnValueToken;
                DocumentService.EADocWFStepActionBaseClass[] operations;
                var ws1 = new DocumentService.EADocIstances();
                try
                {
                    if (urlDocumentService != null)
                    {
                        ws1.Url = urlDocumentService;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;

                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorMessage);

                    ret = ws1.GetIstanceWithXmlExtAvailableOperations(returnValueToken, xmlstringa, out operations,
                        out suspended, out message, out errorMessage);

                    if (ret && (!suspended))
                    {
                        // The loop ends at the first ERASE because i is pushed to
                        // operations.Length. Only whether such an action exists is used.
                        for (var i = 0; i < operations.Length; i++)
                        {
                            if (operations[i].StepActionRuleName == "ERASE")
                            {
                                indiceErase = i;
                                i = operations.Length;
                            }
                        }

                        if (indiceErase != -1)
                        {
                            res1 = ws1.ExecuteCommand(returnValueToken, xmlCommand);
                            ret = res1.Status == DocumentService.WsResultStatus.OK;
                            if (!ret)
                            {
                                suspended = true;
                                errorMessage = res1.ErrorCode;
                                foreach (DocumentService.EADocMessageArg argError in res1.MessageCollection)
                                {
                                    message = message + " " + argError.Message;
                                }

                                outMessage = "ERROR CODE: " + errorMessage + "\r\nERROR MESSAGE: " + message;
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
                        outMessage = "ERROR MESSAGE: " + message;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Deletes the instance identified by idGuid through the GUID service. As in
        /// DownLoadDaGuid, idGuid is parsed before the try block, so a null or malformed value
        /// throws to the caller rather than coming back as false.
        /// </summary>
        public bool DeleteAllegatoDaGuid(string idGuid, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            var ret = false;
            var newObjectId = new Guid(idGuid);

            try
            {
                string returnValueToken;
                string errorCode;
                var ws1 = new instancesGuid.instancesGuid();
                try
                {
                    if (urlinstancesGuid != null)
                    {
                        ws1.Url = urlinstancesGuid;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    if (ws1.DeleteIstance(returnValueToken, newObjectId).Status == instancesGuid.WsResultStatus.OK)
                    {
                        ret = true;
                    }
                    else
                    {
                        outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " +
                                     InstancesKeyUniqueId.WsResultStatus.ERROR;
                        ret = false;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Returns the suspended flag that IsDocumentSuspended reports for keyUnique; the numeric
        /// code returned with it is not passed on. A failed call also returns false, just like a
        /// document that is not suspended, so only outMessage tells the two apart: it is empty
        /// after a successful check and holds the error text after a failure.
        /// </summary>
        public bool DocumentoSospeso(string keyUnique, string Utente, string Pwd, string PIva, ref string outMessage)
        {
            var ret = false;
            try
            {
                bool exist;
                int code;
                string outVA, returnValueToken;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;
                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out outVA);

                    exist = false;
                    code = 0;

                    res1 = ws1.IsDocumentSuspended(returnValueToken, keyUnique, out exist, out code);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        ret = exist;
                        outMessage = "";
                    }
                    else
                    {
                        ret = false;
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }


        /// <summary>
        /// Returns true only when the lookup succeeds and keyUnique exists in the archive. On a
        /// non-OK status the result is false and outMessage is left as the caller passed it, so a
        /// failed lookup and a missing key look the same through the return value.
        /// </summary>
        public bool EsisteDocumento(string keyUnique, ref string outMessage, string Utente, string Pwd, string PIva)
        {
            var ret = false;
            bool exist;
            string returnValueToken, errorCode;
            Guid[] idIstances = null;

            try
            {
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    exist = false;

                    if (ws1.ExistKeyUniqueSecBased(returnValueToken, keyUnique, out exist, out idIstances).Status ==
                        InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        ret = exist;
                        outMessage = null;
                    }
                    else
                    {
                        ret = false;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Reports the logged errors and the suspended entries for keyUnique as two delimited
        /// strings. Rows are joined by &lt;DIVISORE_RIGA&gt; and fields by &lt;DIVISORE_CAMPO&gt;.
        /// An error row holds KeyUnique, FileToElaborate and ErrorMessage; a suspended row holds
        /// KeyUnique and FileToElaborate. For example, two errors give
        /// "k1&lt;DIVISORE_CAMPO&gt;f1&lt;DIVISORE_CAMPO&gt;e1&lt;DIVISORE_RIGA&gt;k2&lt;DIVISORE_CAMPO&gt;f2&lt;DIVISORE_CAMPO&gt;e2".
        /// </summary>
        public bool GetInfoLogAndSuspended(string keyUnique, ref string outMessage, string Utente, string Pwd,
            string PIva,
            ref string outElencoErrori, ref string outElencoSospesi)
        {
            var ret = false;
            try
            {
                string returnValueToken, errorCode;
                InstancesKeyUniqueId.DocErrorWSDC[] DocError;
                InstancesKeyUniqueId.DocSuspendedWSDC[] DocSuspended;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    res1 = ws1.GetInfoLogAndSuspended(returnValueToken, keyUnique, out DocError, out DocSuspended);

                    // Both outputs are reset before the status check, so a failed call still
                    // leaves them as "" rather than keeping the caller's earlier values.
                    outElencoErrori = "";
                    outElencoSospesi = "";
                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        ret = true;
                        outMessage = "";
                        for (var i = 0; i < DocError.Length; i++)
                        {
                            if (outElencoErrori != "")
                            {
                                outElencoErrori = outElencoErrori + "<DIVISORE_RIGA>";
                            }

                            outElencoErrori = outElencoErrori + DocError[i].KeyUnique + "<DIVISORE_CAMPO>" +
                                              DocError[i].FileToElaborate + "<DIVISORE_CAMPO>" +
                                              DocError[i].ErrorMessage;
                        }

                        for (var i = 0; i < DocSuspended.Length; i++)
                        {
                            if (outElencoSospesi != "")
                            {
                                outElencoSospesi = outElencoSospesi + "<DIVISORE_RIGA>";
                            }

                            outElencoSospesi = outElencoSospesi + DocSuspended[i].KeyUnique + "<DIVISORE_CAMPO>" +
                                               DocSuspended[i].FileToElaborate;
                        }

                        ret = true;
                        outMessage = "";
                    }
                    else
                    {
                        ret = false;
                        outMessage = res1.ErrorCode;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }


        /// <summary>
        /// Uses the same service call as GetInfoLogAndSuspended but only answers whether anything
        /// is pending. It returns false only when the call succeeds and both the error list and the
        /// suspended list are empty. A non-OK status or a general exception returns true, with the
        /// reason in outMessage.
        /// </summary>
        public bool DocumentoConErroriSospesi(string keyUnique, string Utente, string Pwd, string PIva,
            ref string outMessage)
        {
            var ret = false;
            try
            {
                string returnValueToken, errorCode;
                InstancesKeyUniqueId.DocErrorWSDC[] DocError;
                InstancesKeyUniqueId.DocSuspendedWSDC[] DocSuspended;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    res1 = ws1.GetInfoLogAndSuspended(returnValueToken, keyUnique, out DocError, out DocSuspended);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        if ((DocError.Length == 0) && (DocSuspended.Length == 0))
                        {
                            ret = false;
                            outMessage = "";
                        }
                        else
                        {
                            ret = true;
                            outMessage = "";
                        }
                    }
                    else
                    {
                        ret = true;
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
                ret = true;
            }
            catch (Exception exc)
            {
                ret = true;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Takes the text between the first &lt;TRANSACTION_GUID&gt; and the first
        /// &lt;/TRANSACTION_GUID&gt; in xmlFile by plain string search, not XML parsing, and asks
        /// the service to delete that transaction. For example,
        /// "&lt;X&gt;&lt;TRANSACTION_GUID&gt;abc&lt;/TRANSACTION_GUID&gt;&lt;/X&gt;" gives "abc". A
        /// missing or empty tag counts as nothing to delete and returns true with an empty
        /// outMessage.
        /// </summary>
        public bool DeleteTransactionGuidDelFileXml(string xmlFile, string Utente, string Pwd, string PIva,
            ref string outMessage)
        {
            var ret = false;
            try
            {
                string returnValueToken;
                string errorCode;
                InstancesKeyUniqueId.WsResultData res1 = null;

                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();

                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    // When the opening tag is absent, IndexOf returns -1 and posInizio becomes 17,
                    // the tag length 18 minus 1. With no closing tag posFine is -1, so the check
                    // below fails and no delete is sent.
                    var posInizio = xmlFile.IndexOf("<TRANSACTION_GUID>", 0) + "<TRANSACTION_GUID>".Length;
                    var posFine = xmlFile.IndexOf("</TRANSACTION_GUID>", 0);
                    if ((posInizio > 0) && (posFine > 0) && (posFine > posInizio))
                    {
                        var newObjectId = xmlFile.Substring(posInizio, posFine - posInizio);
                        res1 = ws1.DeleteTransaction(returnValueToken, newObjectId);
                        if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                        {
                            ret = true;
                            outMessage = "";
                        }
                        else
                        {
                            ret = false;
                            outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                            foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                            {
                                outMessage = outMessage + " " + argError.Message;
                            }
                        }
                    }
                    else
                    {
                        ret = true;
                        outMessage = "";
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }


        /// <summary>
        /// Shared handler for WebException from every service call, and it always sets ret to
        /// false. A NameResolutionFailure, where the host name could not be resolved, gets a fixed
        /// text followed by the current urlDocumentService value. Any other status gets "Source:
        /// Message" as in the general catches.
        /// </summary>
        private void ErroreUrlErrato(ref string outMessage, ref bool ret, System.Net.WebException exSystem)
        {
            ret = false;
            if (exSystem.Status == System.Net.WebExceptionStatus.NameResolutionFailure)
            {
                outMessage = exSystem.Source +
                             ": Url relativo al WebServer del documentale errato o irraggiungibile. Modificare in parametri azienda il seguente indirizzo:" +
                             urlDocumentService;
            }
            else
            {
                outMessage = exSystem.Source + ": " + exSystem.Message;
            }
        }

        /// <summary>
        /// Returns the image-module flag that the service writes straight into ret, or false when
        /// the call's status is not OK. Any exception, network errors included, is shown in a modal
        /// MessageBox and the method returns false, so this call can block on user interaction.
        /// </summary>
        public bool ImageModuleIsAvailable(string Utente, string Pwd, string PIva)
        {
            var ret = false;
            try
            {
                string returnValueToken;
                string errorCode;
                var ws1 = new DocumentService.EADocIstances();
                try
                {
                    if (urlDocumentService != null)
                    {
                        ws1.Url = urlDocumentService;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;

                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                    var ris = ws1.ImageModuleIsAvailable(returnValueToken, out ret);
                    if (ris.Status != DocumentService.WsResultStatus.OK)
                    {
                        return false;
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Source + ": " + exc.Message);
                return false;
            }

            return ret;
        }

        /// <summary>
        /// Uploads an electronic invoice: the document metadata in xmlDocument plus the invoice
        /// file in xmlAllegato. When the XML holds exactly two elements and KEYUNIQUE is not empty,
        /// only the attachment is uploaded. Otherwise the document is first stored through
        /// UpLoadDocumento and then the attachment is uploaded, stopping at the first failure with
        /// a prefix naming which step failed. Attachments always go up with overwrite on and the
        /// three FE flags set.
        /// </summary>
        public bool FattElet_UpLoad(string xmlDocument, byte[] xmlAllegato, string attachFileName, ref string outMessage,
            string Utente, string Pwd, string PIva)
        {
            var ret = false;
            try
            {
                var xmldoc = new XmlDocument();
                xmldoc.LoadXml(xmlDocument);
                // The first KEYUNIQUE element anywhere in the document is used. If there is none,
                // the indexer returns null and the InnerText access throws, which the general
                // catch reports in outMessage.
                var keyUnique = xmldoc.GetElementsByTagName("KEYUNIQUE")[0].InnerText;
                // descendant::* evaluated from the document node counts every element, root
                // included. So <R><KEYUNIQUE>k</KEYUNIQUE></R> counts 2 and takes the
                // attachment-only path.
                if (xmldoc.SelectNodes("descendant::*").Count == 2 && keyUnique != string.Empty)
                {
                    // No transaction GUID, not the main attachment, overwrite of a same-named file
                    // on, and the FE, signing and conservation flags all true.
                    return UpLoadAllegato(keyUnique, xmlAllegato, attachFileName, null, false, true, ref outMessage, Utente,
                        Pwd, PIva, true, true, true);
                }

                if (UpLoadDocumento(keyUnique, xmlDocument, ref outMessage, Utente, Pwd, PIva))
                {
                    if (UpLoadAllegato(keyUnique, xmlAllegato, attachFileName, null, false, true, ref outMessage,
                            Utente, Pwd,
                            PIva, true, true, true))
                    {
                        ret = true;
                        outMessage = null;
                    }
                    else
                    {
                        ret = false;
                        outMessage = "La creazione/modifica dell'allegato ha restituito l'errore:" + outMessage + "\r\n";
                    }
                }
                else
                {
                    ret = false;
                    outMessage = "La creazione/modifica del documento ha restituito l'errore:" + outMessage + "\r\n";
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref ret, sysExc);
            }
            catch (Exception exc)
            {
                ret = false;
                outMessage = exc.Source + ": " + exc.Message;
            }

            return ret;
        }

        /// <summary>
        /// Finds the attachment of keyUnique whose name equals attachFileName exactly, then
        /// downloads its bytes into xmlAllegato. xmlAllegato is set to null first, so it stays null
        /// when no attachment has that name or the content call fails. A matching name with an OK
        /// status fills it with the archived bytes unchanged.
        /// </summary>
        public bool FattElet_DownLoadAttachFileName(string keyUnique, string attachFileName, string Utente, string Pwd,
            string PIva, ref string outMessage, out byte[] xmlAllegato)
        {
            bool returnValue = false;

            byte[] fileRetrieved;
            string errorCode, returnValueToken, fileToElaborate;
            long contentSize;
            bool isDigitalSigned = false, useDigitalSignAttachMode = false;
            bool isModifiable = false, isActive = false, isCompleted = false, isObsolete = false;
            xmlAllegato = null;

            try
            {
                var ws1 = new instancesGuid.instancesGuid();

                try
                {
                    if (urlinstancesGuid != null)
                    {
                        ws1.Url = urlinstancesGuid;
                    }

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                    // Reuses the token obtained above, so one login serves both the attachment
                    // list and the content download. An empty result means no attachment with that
                    // name was found or the list call failed.
                    var objectId = GetGuidFromAttachFileName(returnValueToken, keyUnique, attachFileName, ref outMessage);
                    
                    if (objectId != null)
                    {
                        if (ws1.GetDetailsIstanceContent(returnValueToken, (Guid)objectId, out fileRetrieved,
                                out fileToElaborate,
                                out isDigitalSigned, out useDigitalSignAttachMode, out contentSize, out isModifiable,
                                out isActive,
                                out isCompleted, out isObsolete).Status == instancesGuid.WsResultStatus.OK)
                        {
                            xmlAllegato = fileRetrieved;
                            returnValue = true;
                        }
                        else
                        {
                            outMessage = "ERROR CODE: " + errorCode + "\r\nERROR MESSAGE: " +
                                         InstancesKeyUniqueId.WsResultStatus.ERROR;
                            returnValue = false;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, sysExc);
            }
            catch (Exception exc)
            {
                outMessage = exc.Source + ": " + exc.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Logs in as the fixed eOperator user with an empty password under PIva. When the
        /// signature check succeeds, it returns the signed flag for keyUnique with an empty
        /// outMessage. When the check reports a non-OK status, it returns false with the error code
        /// in outMessage.
        /// </summary>
        public bool FattElet_IsInvoicePASigned(string keyUnique, ref string outMessage, string PIva)
        {
            var returnValue = false;
            string returnValueToken, errorCode;

            var Utente = "eOperator";
            var Pwd = "";
            try
            {
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;

                        InstancesKeyUniqueId.WsResultData res1 = null;

                        ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                        returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);

                        bool isDocSigned;

                        res1 = ws1.IsDocumentSigned(returnValueToken, keyUnique, out isDocSigned);

                        if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                        {
                            outMessage = "";
                            return isDocSigned;
                        }
                        else
                        {
                            outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                            foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                            {
                                outMessage = outMessage + " " + argError.Message;
                            }
                            return false;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                ErroreUrlErrato(ref outMessage, ref returnValue, sysExc);
            }
            catch (Exception exc)
            {
                outMessage = exc.Source + ": " + exc.Message;
            }

            return returnValue;
        }

        /// <summary>
        /// Throwing variant of FattElet_UpLoad for the eOperator user: a false result becomes an
        /// Exception carrying the collected message. The catch uses a bare throw, which rethrows
        /// while keeping the original stack trace.
        /// </summary>
        public void FattElet_AddInvoicePA(string xml_documento, byte[] xml_allegato, string nomefile_allegato,
            string PIva)
        {
            var Utente = "eOperator";
            var Pwd = "";

            var errString = string.Empty;

            try
            {
                if (!FattElet_UpLoad(xml_documento, xml_allegato, nomefile_allegato, ref errString, Utente, Pwd, PIva))
                {
                    throw new Exception(errString);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Downloads the attachment attachFileName of keyUnique as the eOperator user. The error
        /// text gathered in errString is not handed back, so a null xmlAllegato is the caller's
        /// only sign that nothing was retrieved. Any exception that escapes is shown in a
        /// MessageBox instead of being thrown.
        /// </summary>
        public void FattElet_RetrieveInvoicePA(string keyUnique, string attachFileName, out byte[] xmlAllegato,
            string PIva)
        {
            var Utente = "eOperator";
            var Pwd = "";

            var errString = string.Empty;

            xmlAllegato = null;

            try
            {
                FattElet_DownLoadAttachFileName(keyUnique, attachFileName, Utente, Pwd, PIva, ref errString,
                    out xmlAllegato);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Source + ": " + exc.Message);
            }

            return;
        }

        /// <summary>
        /// Reads the attachment list of keyUnique under the eOperator login. A failed list call
        /// puts the error code in outMessage and leaves guidAllegato untouched.
        /// </summary>
        private void FattElet_GetGuidAttach(string keyUnique, ref Guid? guidAllegato, ref string outMessage, string PIva)
        {
            var Utente = "eOperator";
            var Pwd = "";

            string returnValueToken, errorCode;
            try
            {
                InstancesKeyUniqueId.ChildLinkWSDC[] attachList;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                    res1 = ws1.GetDocumentAttachListByKeyUnique(returnValueToken, keyUnique, out attachList);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        for (var i = 0; i < attachList.Length; i++)
                        {
                            if (attachList[i].ObjectName == attachList[i].ObjectName)
                            {
                                guidAllegato = attachList[i].ObjectId;
                            }
                        }
                    }
                    else
                    {
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                bool result = false;
                ErroreUrlErrato(ref outMessage, ref result, sysExc);
            }
            catch (Exception exc)
            {
                outMessage = exc.Source + ": " + exc.Message;
            }

            return;
        }

        /// <summary>
        /// Reads the attachment list of keyUnique under the eOperator login. A failed list call
        /// puts the error code in outMessage and leaves nomeAllegato untouched.
        /// </summary>
        private void FattElet_GetNameAttach(string keyUnique, ref string nomeAllegato, ref string outMessage,
            string PIva)
        {
            var Utente = "eOperator";
            var Pwd = "";

            string returnValueToken, errorCode;
            try
            {
                InstancesKeyUniqueId.ChildLinkWSDC[] attachList;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    returnValueToken = ReturnSecurityToken(Utente, Pwd, PIva, out errorCode);
                    res1 = ws1.GetDocumentAttachListByKeyUnique(returnValueToken, keyUnique, out attachList);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        for (var i = 0; i < attachList.Length; i++)
                        {
                            if (attachList[i].ObjectName == attachList[i].ObjectName)
                            {
                                nomeAllegato = attachList[i].ObjectName;
                            }
                        }
                    }
                    else
                    {
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                bool result = false;
                ErroreUrlErrato(ref outMessage, ref result, sysExc);
            }
            catch (Exception exc)
            {
                outMessage = exc.Source + ": " + exc.Message;
            }

            return;
        }

        /// <summary>
        /// Returns a per-user folder under LocalApplicationData named after this assembly, creating
        /// it when it is absent. An assembly named N gives LocalApplicationData\N. CreateDirectory
        /// also creates any missing parent folders. On failure the error is shown in a MessageBox
        /// and "" is returned, so callers should check for "" before combining paths with the
        /// result.
        /// </summary>
        public string FattElet_CreaDirTemp()
        {
            var baseDir = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);
            try
            {
                if (!Directory.Exists(baseDir))
                {
                    Directory.CreateDirectory(baseDir);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Source + ": " + exc.Message);
                return "";
            }

            return baseDir;
        }

        /// <summary>
        /// Returns the ObjectId of the first attachment whose name equals attachFileName under
        /// case-sensitive comparison. It returns null when no name matches, when the list call
        /// fails or when an exception occurs. It takes an existing token instead of logging in, so
        /// the caller decides which user it runs as. outMessage is cleared after a successful list
        /// even when no name matches.
        /// </summary>
        private Guid? GetGuidFromAttachFileName(string securityToken, string keyUnique, string attachFileName, ref string outMessage)
        {
            try
            {
                InstancesKeyUniqueId.ChildLinkWSDC[] attachList;
                var ws1 = new InstancesKeyUniqueId.instancesKeyUniqueId();
                try
                {
                    if (urlInstancesKeyUniqueId != null)
                    {
                        ws1.Url = urlInstancesKeyUniqueId;
                    }

                    InstancesKeyUniqueId.WsResultData res1 = null;

                    ws1.Credentials = System.Net.CredentialCache.DefaultCredentials;
                    res1 = ws1.GetDocumentAttachListByKeyUnique(securityToken, keyUnique, out attachList);

                    if (res1.Status == InstancesKeyUniqueId.WsResultStatus.OK)
                    {
                        outMessage = string.Empty;
                        for (var i = 0; i < attachList.Length; i++)
                        {
                            if (attachList[i].ObjectName == attachFileName)
                            {
                                return attachList[i].ObjectId;
                            }
                        }
                    }
                    else
                    {
                        outMessage = "ERRORE:" + res1.ErrorCode + " Messaggio:";
                        foreach (InstancesKeyUniqueId.EADocMessageArg argError in res1.MessageCollection)
                        {
                            outMessage = outMessage + " " + argError.Message;
                        }
                    }
                }
                finally
                {
                    ws1.Dispose();
                }
            }
            catch (System.Net.WebException sysExc)
            {
                // ErroreUrlErrato requires a bool to write to. This method signals failure by
                // returning null, so the local value is not used afterwards.
                bool result = false;
                ErroreUrlErrato(ref outMessage, ref result, sysExc);
            }
            catch (Exception exc)
            {
                outMessage = exc.Source + ": " + exc.Message;
            }

            return null;
        }
    }
}
