using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer;
using QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using FEFileType = QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.FEFileType;

namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva
{
    /// <summary>
    /// Wraps the received-invoice search service and the file transfer service for one company at a
    /// time, holding the credential from the last authentication; both proxies are created lazily
    /// and closed on Dispose.
    /// </summary>
    internal class ServizioFEPAPassiva : IDisposable
    {
        private FEPACredential credential = FEPACredential.Empty;
        private AuthenticationService authenticationService;
        private FileTransferClient fileTransferProxy;
        private ServizioFEPassivaClient servizioFEPassivaProxy;
        private bool disposed = false;
        private bool testMode;
        
        public string ServiceName => SendingServiceType.WebServiceFEPA.GetDisplayName();

        public void SetAsTestMode()
        {
            testMode = true;
        }

        #region Public methods

        public IEnumerable<IncomingInvoice> ReceiveIncomingInvoices(string companyCode)
        {
            try
            {
                var pageNumber = 0;
                SearchFEOutputDC impostaAll = null;
                var mappedIncomingInvoices = new List<IncomingInvoice>();                
                // Authentication must come first because both the search and GetFE calls send the
                // credential it stores.
                DoAuthentication(companyCode);
                InitializeServizioFEPassivaProxy();
                // The loop always runs at least once and reads PageCount from the latest page, so
                // pages 1, 2, 3 are requested when the service reports PageCount 3, and only page
                // 1 when it reports 0 or 1.
                do
                {
                    pageNumber++;
                    impostaAll = SearchAllIncomingInvoices(pageNumber);
                    // Elements of ElencoInfo that are not InfoFEDC are skipped here rather than
                    // failing the cast in the foreach.
                    foreach (InfoFEDC incomingInvoiceInfo in impostaAll.ElencoInfo.Where(p => p is InfoFEDC))
                    {
                        // The search results are used only for their ids; each invoice is fetched
                        // again in full, and one whose detail or InfoFE comes back null is left
                        // out without error.
                        var invoice = GetFE(incomingInvoiceInfo.IdObject);
                        if (invoice != null && invoice.InfoFE != null)
                        {
                            var mappedIncomingInvoice = CreateIncomingInvoice(invoice.InfoFE, companyCode);
                            mappedIncomingInvoices.Add(mappedIncomingInvoice);
                        }
                    }
                }
                while (pageNumber < impostaAll.PageCount);
                
                return mappedIncomingInvoices;
            }
            catch(FaultException ex)
            {
                string.Format("ReceiveIncomingInvoices failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                // Only service faults are rewrapped with this Source; any other exception passes
                // through unchanged.
                throw new Exception(ex.Message, ex) { Source = "Acquisizione fatture in arrivo" };
            }
        }


        public void DownloadIncomingInvoiceContent(IncomingInvoice incomingInvoice)
        {
            // This uses the credential and search proxy already set up by an earlier call on this
            // instance; it neither authenticates nor creates that proxy.
            var invoice = GetFE(incomingInvoice.FEPAFatturaPARicevuta.IdFattura);
            if (invoice != null && invoice.InfoFE != null)
            {
                // Only the first FatturaRicevuta file is downloaded; if there is none, the invoice
                // keeps its previous file name and content.
                var invoiceFile = invoice.InfoFE.FileList.Where(p => p.FileType == FEFileType.FatturaRicevuta).FirstOrDefault();
                if (invoiceFile != null)
                {
                    InitializeFileTransferProxy();
                    incomingInvoice.XmlFileName = invoiceFile.FileName;
                    incomingInvoice.XmlFileContent = DownloadFile(invoice.InfoFE.IdObject, invoiceFile.IdDoc);
                }
            }
        }

        public void SendNoticeResult(IncomingInvoice incomingInvoice)
        {
            try
            {
                var customerNoticeResult = incomingInvoice.FindOutcomingCustomerNoticeResult();
                if (customerNoticeResult != null)
                {
                    DoAuthentication(incomingInvoice.CompanyCode);
                    var inputUserIdentity = new FileTransfer.UserIdentityInputDC() { Username = credential.Username, SecurityToken = credential.SecurityToken };
                    var esitoCommittenteInput = CreateEsitoCommittenteInput(customerNoticeResult);
                    InitializeFileTransferProxy();
                    var esitoCommittenteOutput = fileTransferProxy.UploadEsitoCommittente(inputUserIdentity, esitoCommittenteInput);
                    TranslateEsitoCommittenteOutputInNoticeResult(esitoCommittenteOutput, customerNoticeResult);
                    // State is set only after the upload and the mapping of its output succeed, so
                    // a fault leaves the notice result as it was.
                    customerNoticeResult.State = (int)CustomerNoticeResultState.SentByCustomer;
                    customerNoticeResult.SendingServiceType = (int)SendingServiceType.WebServiceFEPA;
                }
                else
                    throw new Exception("Notifica esito committente da inviare non presente in archivio per la fatturaPA con Id " + incomingInvoice.Id) { Source = "Invio notifica di esito" };
            }
            catch (FaultException ex)
            {
                string.Format("SendNoticeResult failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                throw new Exception(ex.Message, ex) { Source = "Invio notifica di esito" };
            }
        }        

        /// <summary>
        /// Returns false, with nothing changed locally, when the server gives no detail for the
        /// invoice.
        /// </summary>
        public bool UpdateIncomingInvoiceState(IncomingInvoice incomingInvoice)
        {
            DoAuthentication(incomingInvoice.CompanyCode);
            InitializeServizioFEPassivaProxy();
            var serverInvoice = GetFE(incomingInvoice.FEPAFatturaPARicevuta.IdFattura);
            if (serverInvoice != null && serverInvoice.InfoFE != null)
            {
                UpdateIncomingInvoice(serverInvoice.InfoFE, incomingInvoice);
                return true;
            }
            return false;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The timeout notice has no customer notice result of its own, so a placeholder one is
        /// added to carry it; nothing is added when the DT message or its file is missing.
        /// </summary>
        private bool AddExpiryTimeLimitsSdIResult(IncomingInvoice incomingInvoice, InfoFEDC infoFE)
        {
            var expiryTimeLimitsMessage = infoFE.ElencoMessaggiSdI.Where(p => p.TipoMessaggioSdI == TipoMessaggioSdI.DT).FirstOrDefault();
            if (expiryTimeLimitsMessage != null)
            {
                var expiryTimeLimitsMessageFile = expiryTimeLimitsMessage.FileList.Where(p => p.FileType == FEFileType.NotificaSdI).FirstOrDefault();
                if (expiryTimeLimitsMessageFile != null)
                {
                    var customerNoticeResult = incomingInvoice.CreateFakeCustomerNoticeResult();
                    // The placeholder is added before the file download, so a failing download
                    // leaves it in the list without an SdI result.
                    incomingInvoice.CustomerNoticeResults.Add(customerNoticeResult);
                    var sdiResult = CreateSdIResult(infoFE, expiryTimeLimitsMessageFile, SdIResultType.DT);
                    customerNoticeResult.CustomerNoticeResultSdIResults.Add(sdiResult);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A rejection is attached only to a notice result already sent; without one, the SE
        /// message is ignored and false is returned.
        /// </summary>
        private bool AddRejectSdIResult(IncomingInvoice incomingInvoice, InfoFEDC infoFE)
        {
            var sentCustomerNoticeResult = incomingInvoice.FindSentCustomerNoticeResult();
            if (sentCustomerNoticeResult != null)
            {
                var errorMessage = infoFE.ElencoMessaggiSdI.Where(p => p.TipoMessaggioSdI == TipoMessaggioSdI.SE).FirstOrDefault();
                if (errorMessage != null)
                {
                    var errorMessageFile = errorMessage.FileList.Where(p => p.FileType == FEFileType.NotificaSdI).FirstOrDefault();
                    if (errorMessageFile != null)
                    {
                        var sdiResult = CreateSdIResult(infoFE, errorMessageFile, SdIResultType.SE);
                        sentCustomerNoticeResult.CustomerNoticeResultSdIResults.Add(sdiResult);
                        return true;
                    }
                }
            }
            return false;
        }

        private CustomerNoticeResultSdIResult CreateSdIResult(InfoFEDC infoFE, FileInfoDC fileInfoDC, SdIResultType sdiResultType)
        {
            CustomerNoticeResultSdIResult sdiResult = new CustomerNoticeResultSdIResult();
            sdiResult.FileName = fileInfoDC.FileName;
            // Each SdI result costs one download call and needs the credential of the current
            // authentication.
            sdiResult.FileContent = DownloadFile(infoFE.IdObject, fileInfoDC.IdDoc);
            sdiResult.ResultType = (int)sdiResultType;
            sdiResult.CalculateReason();
            return sdiResult;
        }

        /// <summary>
        /// The proxy is created once per instance and testMode is read only here, so SetAsTestMode
        /// has to be called before the first service call.
        /// </summary>
        private void InitializeServizioFEPassivaProxy()
        {
            if (servizioFEPassivaProxy != null) return;            
            servizioFEPassivaProxy = FEPAServicesFactory.CreateServizioFEPassiva(testMode);
        }

        private void InitializeFileTransferProxy()
        {
            if (fileTransferProxy != null) return;            
            fileTransferProxy = FEPAServicesFactory.CreateFileTransferFEPAPassiva(testMode); 
        }

        /// <summary>
        /// The authentication service is created once, but the credential is fetched again on every
        /// call and replaces the previous one.
        /// </summary>
        private void DoAuthentication(string companyCode)
        {
            if (authenticationService == null)
            {
                authenticationService = new AuthenticationService(testMode);
            } 
            credential = authenticationService.DoAuthenticationFEPAPassiva(companyCode);
        }

        private byte[] DownloadFile(int idFattura, int idDoc)
        {
            try
            {
                InitializeFileTransferProxy();
                var inputUserIdentity = new FileTransfer.UserIdentityInputDC() { Username = credential.Username, SecurityToken = credential.SecurityToken };
                var fileDownloadInput = new DownloadFileInputDC();
                fileDownloadInput.IdDoc = idDoc;
                fileDownloadInput.IdObject = idFattura;
                var downloadedFileOutput = fileTransferProxy.DownloadFile(inputUserIdentity, fileDownloadInput);                
                return downloadedFileOutput.File;
            }
            catch (FaultException ex)
            {
                string.Format("DownloadFile failed - Code: {0} - Reason:{1}", ex.Code.Name, ex.Reason);
                throw new Exception(ex.Message, ex) { Source = "Download file" };
            }
        }

        private IncomingInvoice CreateIncomingInvoice(InfoFEDC infoFE, string companyCode)
        {
            // A new Guid is drawn on every mapping, so importing the same server invoice twice
            // yields two different Ids.
            var mappedInvoice = new IncomingInvoice() { Id = Guid.NewGuid().ToString(), DocumentType = (int)IncomingDocumentType.FatturaPA };
            mappedInvoice.State = (int)IncomingInvoiceState.Imported;
            mappedInvoice.CompanyCode = companyCode;
            mappedInvoice.InvoiceNumber = infoFE.NumeroFattura;
            mappedInvoice.InvoiceDate = ExternalDataConvert.GetInitializedDateTime(infoFE.DataFattura);
            mappedInvoice.SupplierTaxId = infoFE.IdCodiceCedentePrestatore;
            mappedInvoice.SdIId = infoFE.IdentificativoSdI;
            mappedInvoice.DateReceived = ExternalDataConvert.GetInitializedDateTime(infoFE.DateCreation);
            mappedInvoice.FEPAFatturaPARicevuta = new FEPAFatturaPARicevuta();
            mappedInvoice.FEPAFatturaPARicevuta.IdFattura = infoFE.IdObject;
            mappedInvoice.FEPAFatturaPARicevuta.IdStatus = infoFE.IdStatus;
            mappedInvoice.FEPAFatturaPARicevuta.StatusName = infoFE.StatusName;
            mappedInvoice.FEPAFatturaPARicevuta.DateChangeStatus = ExternalDataConvert.GetInitializedDateTime(infoFE.DateChangeStatus);
            mappedInvoice.FEPAFatturaPARicevuta.DateCreation = ExternalDataConvert.GetInitializedDateTime(infoFE.DateCreation);
            return mappedInvoice;
        }

        /// <summary>
        /// DateReceived is not touched here; it keeps the value set at import.
        /// </summary>
        private void UpdateIncomingInvoice(InfoFEDC infoFE, IncomingInvoice incomingInvoice)
        {
            incomingInvoice.SupplierTaxId = infoFE.IdCodiceCedentePrestatore;
            incomingInvoice.FEPAFatturaPARicevuta.IdStatus = infoFE.IdStatus;
            incomingInvoice.FEPAFatturaPARicevuta.StatusName = infoFE.StatusName;
            incomingInvoice.FEPAFatturaPARicevuta.DateChangeStatus = ExternalDataConvert.GetInitializedDateTime(infoFE.DateChangeStatus);
            incomingInvoice.FEPAFatturaPARicevuta.DateCreation = ExternalDataConvert.GetInitializedDateTime(infoFE.DateCreation);
            // Statuses not listed leave State and Completed unchanged.
            switch ((FEPAFatturaPARicevutaIdStatus)infoFE.IdStatus) 
            {
                case FEPAFatturaPARicevutaIdStatus.DecorrenzaTermini:
                    incomingInvoice.State = (int)IncomingInvoiceState.Timeout;
                    AddExpiryTimeLimitsSdIResult(incomingInvoice, infoFE);
                    // The invoice is completed on timeout whether or not the timeout notice could
                    // be attached.
                    incomingInvoice.Completed = true;
                    break;
                case FEPAFatturaPARicevutaIdStatus.AccettazioneRecapitata:
                case FEPAFatturaPARicevutaIdStatus.RifiutoRecapitato: 
                    incomingInvoice.Completed = true; 
                    break;
                case FEPAFatturaPARicevutaIdStatus.Rifiutata:
                case FEPAFatturaPARicevutaIdStatus.Accettata:
                    break;
                case FEPAFatturaPARicevutaIdStatus.ScartoEsito:
                    AddRejectSdIResult(incomingInvoice, infoFE);
                    break;                        
            }
        }

        private void TranslateEsitoCommittenteOutputInNoticeResult(UploadEsitoCommittenteOutputDC esitoCommittenteOutput, CustomerNoticeResult customerNoticeResult)
        {
            customerNoticeResult.FEPAEsitoCommittente = new FEPAEsitoCommittente();
            customerNoticeResult.FEPAEsitoCommittente.Id = customerNoticeResult.Id;
            customerNoticeResult.FEPAEsitoCommittente.IdEsito = esitoCommittenteOutput.IdEsito;
            customerNoticeResult.FEPAEsitoCommittente.IdStatus = esitoCommittenteOutput.IdStatus;
            customerNoticeResult.FEPAEsitoCommittente.DateChangeStatus = ExternalDataConvert.GetInitializedDateTime(esitoCommittenteOutput.DateChangeStatus);
            customerNoticeResult.FEPAEsitoCommittente.StatusName = esitoCommittenteOutput.StatusName;
        }

        private static UploadEsitoCommittenteInputDC CreateEsitoCommittenteInput(CustomerNoticeResult customerNoticeResult)
        {
            UploadEsitoCommittenteInputDC esitoCommittenteInput = new UploadEsitoCommittenteInputDC();
            esitoCommittenteInput.File = customerNoticeResult.FileContent;
            // The annotation is sent as an empty string, not null.
            esitoCommittenteInput.UserAnnotation = string.Empty;
            esitoCommittenteInput.Esito = customerNoticeResult.Result;
            // Strips every trailing extension before adding ".xml": "fattura.xml.p7m" becomes
            // "fattura.xml", then "fattura", then "fattura.xml". A dotted base such as "a.b.xml"
            // is cut down to "a", and a null file name ends as ".xml".
            var invoiceFileNameWithoutExt = Path.GetFileNameWithoutExtension(customerNoticeResult.IncomingInvoice.XmlFileName);
            while(Path.HasExtension(invoiceFileNameWithoutExt))
            {
                invoiceFileNameWithoutExt = Path.GetFileNameWithoutExtension(invoiceFileNameWithoutExt);
            }
            esitoCommittenteInput.NomeFileFattura = invoiceFileNameWithoutExt + ".xml";
            esitoCommittenteInput.IdentificativoSdI = customerNoticeResult.SdIId;
            return esitoCommittenteInput;
        }
        #endregion

        #region Service calls

        private SearchFEOutputDC SearchAllIncomingInvoices(int pageNumber)
        {
            //clausola per non recuperare le fatture con StatoInterno di "Consegna in Corso" ("Consegnata")
            SearchClauseDC statoNotInConsegnaInCorso = new SearchClauseDC();
            // Matches records whose IdLotto equals 0.
            statoNotInConsegnaInCorso.Op = SearchClauseOperator.Equal;
            statoNotInConsegnaInCorso.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgValue = "IdLotto", ArgType = SearchClauseArgType.FieldName }, 
                new SearchClauseArgumentDC() { ArgValue = 0, ArgType = SearchClauseArgType.IntValue }
            };

            //clausola per recuperare solo le fatture (non le notifiche o gli esiti)
            SearchClauseDC soloFatture = new SearchClauseDC();
            soloFatture.Op = SearchClauseOperator.Equal;
            soloFatture.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgValue = "ObjectType", ArgType = SearchClauseArgType.FieldName },
                new SearchClauseArgumentDC() { ArgValue = "Fattura", ArgType = SearchClauseArgType.StringValue }
            };

            SearchClauseDC fattureNonInConsegna = new SearchClauseDC();
            fattureNonInConsegna.Op = SearchClauseOperator.AND;
            fattureNonInConsegna.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = statoNotInConsegnaInCorso },
                new SearchClauseArgumentDC() { ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = soloFatture }
            };

            // This and the next clause match IdStatus equal to 4601 or to 4602, joined by OR
            // below.
            SearchClauseDC statoNotDeliveryOne = new SearchClauseDC();
            statoNotDeliveryOne.Op = SearchClauseOperator.Equal;
            statoNotDeliveryOne.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgType =  SearchClauseArgType.FieldName, ArgValue = "IdStatus" },
                new SearchClauseArgumentDC() { ArgType =  SearchClauseArgType.IntValue, ArgValue = 4601 }
            };

            SearchClauseDC statoNotDeliveryTwo = new SearchClauseDC();
            statoNotDeliveryTwo.Op = SearchClauseOperator.Equal;
            statoNotDeliveryTwo.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgType =  SearchClauseArgType.FieldName, ArgValue = "IdStatus" },
                new SearchClauseArgumentDC() { ArgType =  SearchClauseArgType.IntValue, ArgValue = 4602 }
            };

            SearchClauseDC statesNotIn = new SearchClauseDC();
            statesNotIn.Op = SearchClauseOperator.OR;
            statesNotIn.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = statoNotDeliveryOne },
                new SearchClauseArgumentDC() { ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = statoNotDeliveryTwo }
            };

            //Clausole con le e commerciali
            SearchClauseDC ands = new SearchClauseDC();
            // The full filter is (IdLotto = 0 AND ObjectType = "Fattura") AND (IdStatus = 4601 OR
            // IdStatus = 4602).
            ands.Op = SearchClauseOperator.AND;
            ands.Args = new SearchClauseArgumentDC[]
            {
                new SearchClauseArgumentDC() { ArgType = SearchClauseArgType.InnerSearchClause, ArgValue = fattureNonInConsegna },
                new SearchClauseArgumentDC() { ArgType = SearchClauseArgType.InnerSearchClause, ArgValue =  statesNotIn }
            };

            SearchExpressionDC mySearchExpression = new SearchExpressionDC();
            mySearchExpression.SearchClause = ands;

            SearchFEInputDC inputSearchFe = new SearchFEInputDC();            
            inputSearchFe.SearchExpression = mySearchExpression;
            // With ten per page, each page costs one search call plus up to ten GetFE calls.
            inputSearchFe.PageSize = 10;
            inputSearchFe.PageNumber = pageNumber;

            ServizioFEPassiva.UserIdentityInputDC inputUserIdentity = new ServizioFEPassiva.UserIdentityInputDC();
            inputUserIdentity.Username = credential.Username;
            inputUserIdentity.SecurityToken = credential.SecurityToken;
            inputUserIdentity.Options = new NameValueDC[] 
            {
                new NameValueDC() { Name = "Echo", Value = "SearchExpression" }
            };
            var searchFEOutput = servizioFEPassivaProxy.SearchFE(inputUserIdentity, inputSearchFe);
            return searchFEOutput;
        }

        private GetFEOutputDC GetFE(int idFattura)
        {
            ServizioFEPassiva.UserIdentityInputDC inputUserIdentity = new ServizioFEPassiva.UserIdentityInputDC();
            inputUserIdentity.Username = credential.Username;
            inputUserIdentity.SecurityToken = credential.SecurityToken;            
            var invoiceOutput = servizioFEPassivaProxy.GetFE(inputUserIdentity, idFattura);
            return invoiceOutput;
        }
        #endregion

        #region Dispose

        /// <summary>
        /// Only the proxies are released, and only when disposing; the finalizer path just marks
        /// the instance disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {                    
                    if (fileTransferProxy != null)
                    {
                        fileTransferProxy.Close();
                    }
                    if (servizioFEPassivaProxy != null)
                    {
                        servizioFEPassivaProxy.Close();
                        servizioFEPassivaProxy = null;
                    }
                }
                
                disposed = true;
            }
        }

        ~ServizioFEPAPassiva() { Dispose(false); }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        #endregion
    }
}
