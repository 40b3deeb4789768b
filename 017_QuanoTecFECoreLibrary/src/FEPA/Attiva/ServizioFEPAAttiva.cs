using System;
using System.Linq;
using System.ServiceModel;
using QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer;
using QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.CoreLibrary.SendingService.Exceptions;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva
{
  /// <summary>
  /// This is the sending service for the FEPA web service. It uploads invoices, rebuilds or
  /// refreshes their sending state, and downloads the signed file and notifications. The WCF
  /// clients and the credential are cached per instance.
  /// </summary>
  internal class ServizioFEPAAttiva : ISendingDocumentService, IDisposable
  {
    public String ServiceName
    {
      get{ return SendingServiceType.WebServiceFEPA.GetDisplayName(); }
    }

    public void SetAsTestMode()
    {
      testMode = true;
    }

    public void SendDocument(IDocument document)
    {
      var invoice = document as Invoice;
      try 
      { 
        // Authentication must come first, because the identity built next reads the credential it
        // sets.
        DoAuthentication(invoice.CompanyCode);
        var UserIdentityInput = new QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.UserIdentityInputDC
        {
          Username = credential.Username,
          SecurityToken = credential.SecurityToken
        };
        var UploadFatturaInput = CreateFatturaInput(invoice);
        var fatturaFepa = UploadFattura(UserIdentityInput, UploadFatturaInput);
        
        TranslateUploadFEOutputDCToInvoicePA(invoice, fatturaFepa);
        // The state changes only after the upload and the local translation have both succeeded. A
        // fault leaves the previous state untouched.
        invoice.State = DocumentState.LoadBySystem;
      }

      catch (FaultException dex)
      {
        var message = string.Format("SendDocument failed - Code: {0} - Reason:{1}", dex.Code.Name, dex.Reason);
        // The service reports a duplicate upload with code 505, either as the fault code or as its
        // subcode. In that case the invoice already stored remotely is looked up and its IdFattura
        // travels as a string inside FileAlreadyLoadedException. Any other fault is rewrapped with
        // the original fault kept as the inner exception.
        if (dex.Code.Name == "505" || (dex.Code.SubCode != null && dex.Code.SubCode.Name == "505"))
        {
          var existingInvoicePA = FindAlreadyLoadedInvoice(invoice);
          var ex = new FileAlreadyLoadedException(invoice.XmlInvoicePAFileName, ServiceName, dex, 
            new string[] { existingInvoicePA.IdFattura.ToString() });
          ex.Source = "Invio fattura";
          throw ex;
        }
        else
        {
          throw new Exception(dex.Message, dex) { Source = "Invio fattura" };
        }
      }
    }

    public void RebuildDocumentState(IDocument document, string[] existingIds)
    {
      var invoice = document as Invoice;
      Int32 idFattura = 0;
      // Only the first id is used. A value that is not an Int32 raises the conversion error
      // instead of contacting the service.
      if (Int32.TryParse(existingIds[0], out idFattura))
      {
        DoAuthentication(invoice.CompanyCode);
        var getInvoiceState = FindInvoiceStateById(idFattura);
        if (getInvoiceState != null && getInvoiceState.InfoFE != null)
        {
          var fatturaPAState = getInvoiceState.InfoFE;
          InvoiceSending sending = null;
          // The last sending is reused when one exists, otherwise a new one is added. Its
          // FEPAFatturaPA is created when missing, so the copy below never writes through null.
          if (invoice.HasSendings() == false)
          {
            sending = invoice.CreateSending();
            invoice.Sendings.Add(sending);
          }
          else
          {
            sending = invoice.FindLastSending();
          }

          if (sending.FEPAFatturaPA == null)
          {
            sending.FEPAFatturaPA = new FEPAFatturaPA();
          }
          sending.FEPAFatturaPA.IdFattura = fatturaPAState.IdFattura;
          sending.FEPAFatturaPA.DateCreation = ExternalDataConvert.GetInitializedDateTime(fatturaPAState.DateCreation);
          sending.FEPAFatturaPA.IdStatus = fatturaPAState.IdStatus;
          sending.FEPAFatturaPA.StatusName = fatturaPAState.StatusName;
          sending.FEPAFatturaPA.DateChangeStatus = ExternalDataConvert.GetInitializedDateTime(fatturaPAState.DateChangeStatus);
          sending.FEPAFatturaPA.DataFattura = ExternalDataConvert.GetInitializedDateTime(fatturaPAState.Data);
          sending.FEPAFatturaPA.NumeroFattura = fatturaPAState.Numero;
          // The state is set to LoadBySystem whatever the remote status is. UpdateDocumentState
          // advances it from there.
          invoice.State = DocumentState.LoadBySystem;
        }
        else
        {
          throw new Exception("Fattura con id " + idFattura + " non trovata sul Servizio Web di SolraDex") { Source = "Ricostruzione stato invio fattura" };
        }
      }
      else
      {
        throw new Exception("Errore in conversione idFattura. Non è stato possibile ricostruire lo stato invio della fattura") { Source = "Ricostruzione stato invio fattura" };
      }
    }

    public Boolean UpdateDocumentState(IDocument document)
    {
      var invoice = document as Invoice;
      try
      {
        // When the invoice has no sending, false is returned without authenticating or calling the
        // service.
        var sending = invoice.FindLastSending();
        if (sending != null)
        {
          DoAuthentication(invoice.CompanyCode);
          var getInvoiceState = FindInvoiceStateById(sending.FEPAFatturaPA.IdFattura);
          if (getInvoiceState != null && getInvoiceState.InfoFE != null)
          {
            // True only when the last sending was found and refreshed from the remote state.
            if (TranslateInfoFEDCToInvoicePA(invoice, getInvoiceState.InfoFE))
            {
              return true;
            }
          }
          else
          {
            throw new Exception("Fattura con id " + sending.FEPAFatturaPA.IdFattura + " non trovata sul Servizio Web di SolraDex") { Source = "Aggiorna stato fattura" };
          }
        } 
        return false;
      }

      catch (FaultException dex)
      {
        var message = string.Format("UpdateDocumentState failed - Code: {0} - Reason:{1}", dex.Code.Name, dex.Reason);
        throw new Exception(dex.Message, dex){ Source = "Aggiorna stato fattura" };
      }
    }

    private InfoFEDC FindAlreadyLoadedInvoice(Invoice invoice)
    {
      var existingInvoicePA = (InfoFEDC)null;
      // This is called before the file name, date and number below are read.
      invoice.LoadIdentifiersFields();
      var clause1 = new SearchClauseDC
      {
        Op = SearchClauseOperator.Equal,
        Args = new SearchClauseArgumentDC[]
        {
          new SearchClauseArgumentDC { ArgValue = "UserFileName", ArgType = SearchClauseArgType.FieldName},
          new SearchClauseArgumentDC { ArgValue = invoice.XmlInvoicePAFileName, ArgType = SearchClauseArgType.StringValue}
        }
      };
      var clause2 = new SearchClauseDC
      {
        Op = SearchClauseOperator.Equal,
        Args = new SearchClauseArgumentDC[]
        {
          new SearchClauseArgumentDC { ArgValue = "Data", ArgType = SearchClauseArgType.FieldName},
          new SearchClauseArgumentDC { ArgValue = invoice.InvoiceDate, ArgType = SearchClauseArgType.DateTimeValue}
        }
      };
      // Number and sequential are joined as the remote Numero field holds them, e.g. "12" and "A"
      // give "12/A". An empty or null sequential leaves "12".
      var invNumber = invoice.InvoiceNumber;
      if (!string.IsNullOrEmpty(invoice.InvoiceSequential))
      {
        invNumber = invNumber + "/" + invoice.InvoiceSequential;
      }
      var clause3 = new SearchClauseDC
      {
        Op = SearchClauseOperator.Equal,
        Args = new SearchClauseArgumentDC[]
        {
          new SearchClauseArgumentDC { ArgValue = "Numero", ArgType = SearchClauseArgType.FieldName},
          new SearchClauseArgumentDC { ArgValue = invNumber, ArgType = SearchClauseArgType.StringValue}
        }
      };
      // All three clauses must match: user file name, invoice date and composed number.
      var searchClause = new SearchClauseDC
      {
        Op = SearchClauseOperator.AND,
        Args = new SearchClauseArgumentDC[]
        {
          new SearchClauseArgumentDC { ArgValue = clause1, ArgType = SearchClauseArgType.InnerSearchClause},
          new SearchClauseArgumentDC { ArgValue = clause2, ArgType = SearchClauseArgType.InnerSearchClause},
          new SearchClauseArgumentDC { ArgValue = clause3, ArgType = SearchClauseArgType.InnerSearchClause}
        }
      };
      var searchExpression = new SearchExpressionDC
      {
        SearchClause = searchClause
      };
      var searchFEInput = new SearchFEInputDC
      {
        SearchExpression = searchExpression,
        PageSize = 10,
        PageNumber = 1
      };
      var UserIdentityInput = new QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA.UserIdentityInputDC
      {
        Username = credential.Username,
        SecurityToken = credential.SecurityToken,
        Options = new NameValueDC []{  new NameValueDC() { Name = "Echo", Value = "SearchExpression" } }
      };
      
      InitializeServizioFEAttivaProxy();
      var searchFEOutput = servizioFEAttivaProxy.SearchFE(UserIdentityInput, searchFEInput);
      if (searchFEOutput != null)
      {
        // More than one match is treated as ambiguous and raises an error. Zero matches trigger a
        // second search by file name alone, which separates "stored with a different date or
        // number" from "not stored at all". A null response makes the method return null.
        if (searchFEOutput.ElencoInfoFE.Count() > 1)
        {
          var ex1 = new Exception("La ricerca della fattura con nome file " + invoice.XmlInvoicePAFileName +
            ", data " + invoice.InvoiceDate + ", numero " + invNumber + " ha restituito più di un risultato");
          ex1.Source = "Ricerca fattura già presente sul Servizio Web FEPA di SolraDex";
          throw ex1;
        }
        else if (searchFEOutput.ElencoInfoFE.Count() <= 0)
        {
          var searchFEInput2 = new SearchFEInputDC();
          // The chained assignment also overwrites searchExpression, which is not read again
          // afterwards.
          searchFEInput2.SearchExpression = searchExpression = new SearchExpressionDC
          {
            SearchClause = clause1
          };
          searchFEInput2.PageSize = 10;
          searchFEInput2.PageNumber = 1;
          searchFEInput = searchFEInput2;
          searchFEOutput = servizioFEAttivaProxy.SearchFE(UserIdentityInput, searchFEInput);
          if (searchFEOutput != null && searchFEOutput.ElencoInfoFE.Count() > 0)
          {
            var ex2 = new Exception("La Fattura con nome file " + invoice.XmlInvoicePAFileName + ", data " + invoice.InvoiceDate +
              ", numero " + invNumber + " è stata trovata con stesso nome file, data " + searchFEOutput.ElencoInfoFE[0].Data +
              ", numero " + searchFEOutput.ElencoInfoFE[0].Numero);
            ex2.Source = "Ricerca fattura già presente sul Servizio Web FEPA di SolraDex";
            throw ex2;
          }
          var ex3 = new Exception("Fattura con nome file " + invoice.XmlInvoicePAFileName + ", data " + invoice.InvoiceDate +
            ", numero " + invNumber + " non trovata");
          ex3.Source = "Ricerca fattura già presente sul Servizio Web FEPA di SolraDex";
          throw ex3;
        }
        existingInvoicePA = searchFEOutput.ElencoInfoFE.FirstOrDefault();
      }
      return existingInvoicePA;
    }

    private UploadFEOutputDC UploadFattura(QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.UserIdentityInputDC userIdentity,
      QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.UploadFEInputDC uploadFEInputDC)
    {
      InitializeFileTransferProxy();
      var result = this.fileTransferProxy.UploadFE(userIdentity, uploadFEInputDC);
      return result;
    }

    private GetFEOutputDC FindInvoiceStateById(Int32 idFattura)
    {
      try
      {
        InitializeServizioFEAttivaProxy();
        var getFEInput = new QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA.UserIdentityInputDC
        {
          Username = credential.Username,
          SecurityToken = credential.SecurityToken
        };
        var result = this.servizioFEAttivaProxy.GetFE(getFEInput, idFattura);
        return result;
      }

      catch (FaultException dex)
      {
        var message = string.Format("FindInvoiceStateById failed - Code: {0} - Reason:{1}", dex.Code.Name, dex.Reason);
        throw new Exception(dex.Message, dex){ Source = "Recupera stato fattura" };
      }
    }

    /// <summary>
    /// The client is created once and reused by later calls. testMode is read only at creation, so
    /// SetAsTestMode must come before the first remote call.
    /// </summary>
    private void InitializeServizioFEAttivaProxy()
    {
      if (servizioFEAttivaProxy != null)
      {
        return;
      }
      servizioFEAttivaProxy = FEPAServicesFactory.CreateServizioFEAttiva(testMode);
    }

    /// <summary>
    /// The same single creation and testMode rule applies to the file transfer client.
    /// </summary>
    private void InitializeFileTransferProxy()
    {
      if (this.fileTransferProxy!=null)
      {
        return;
      }
      fileTransferProxy = FEPAServicesFactory.CreateFileTransferFEPAAttiva(testMode);
    }
    
    /// <summary>
    /// The authentication service is created once, but the credential is fetched again on every
    /// call. Every request built afterwards uses the latest username and token.
    /// </summary>
    private void DoAuthentication(string companyCode)
    {
      if (this.authenticationService == null)
      {
        this.authenticationService = new AuthenticationService(testMode);
      }
      credential = this.authenticationService.DoAuthenticationFEPAAttiva(companyCode);
    }

    private byte[] DownloadFile(Int32 idObject, Int32 idDoc)
    {
      try
      {
        InitializeFileTransferProxy();
        var userIdentityInput = new QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.UserIdentityInputDC
        {
          Username = credential.Username,
          SecurityToken = credential.SecurityToken
        };
        var downloadFileInput = new QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.DownloadFileInputDC()
        {
          IdDoc = idDoc,
          IdObject = idObject
        };
        var fileOutput = this.fileTransferProxy.DownloadFile(userIdentityInput, downloadFileInput);
        return fileOutput.File;
      }

      catch (FaultException dex)
      {
        var message = string.Format("DownloadFile failed - Code: {0} - Reason:{1}", dex.Code.Name, dex.Reason);
        throw new Exception(dex.Message, dex){ Source = "Download file" };
      }
    }

    private static QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.UploadFEInputDC CreateFatturaInput(CoreLibrary.Model.Invoice invoice)
    {
      var result = new QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.UploadFEInputDC
      {
        File = invoice.GetDecryptedFileContent(),
        UserAnnotation = string.Empty,
        UserFileName = invoice.XmlInvoicePAFileName
      };
      return result;
    }

    /// <summary>
    /// A new sending is always appended, after its fields are filled from the upload result.
    /// </summary>
    private static void TranslateUploadFEOutputDCToInvoicePA(Invoice invoice, UploadFEOutputDC fatturaFepa)
    {
      var sending = invoice.CreateSending();
      sending.SendingServiceType = (int)SendingServiceType.WebServiceFEPA;
      sending.FEPAFatturaPA.IdFattura = fatturaFepa.IdFattura;
      sending.FEPAFatturaPA.DateCreation = ExternalDataConvert.GetInitializedDateTime(fatturaFepa.DateCreation);
      sending.FEPAFatturaPA.IdStatus = fatturaFepa.IdStatus;
      sending.FEPAFatturaPA.StatusName = fatturaFepa.StatusName;
      sending.FEPAFatturaPA.DateChangeStatus = ExternalDataConvert.GetInitializedDateTime(fatturaFepa.DateChangeStatus);
      sending.FEPAFatturaPA.DataFattura = ExternalDataConvert.GetInitializedDateTime(fatturaFepa.Data);
      sending.FEPAFatturaPA.NumeroFattura = fatturaFepa.Numero;
      invoice.Sendings.Add(sending);
    } 

    private Boolean TranslateInfoFEDCToInvoicePA(Invoice invoice, InfoFEDC infoFEDC)
    {
      var sending = invoice.FindLastSending();
      if (sending != null)
      {
        sending.FEPAFatturaPA.IdFattura = infoFEDC.IdFattura;
        sending.FEPAFatturaPA.DateCreation = ExternalDataConvert.GetInitializedDateTime(infoFEDC.DateCreation);
        sending.FEPAFatturaPA.IdStatus = infoFEDC.IdStatus;
        sending.FEPAFatturaPA.StatusName = infoFEDC.StatusName;
        sending.FEPAFatturaPA.DateChangeStatus = ExternalDataConvert.GetInitializedDateTime(infoFEDC.DateChangeStatus);
        sending.FEPAFatturaPA.DataFattura = ExternalDataConvert.GetInitializedDateTime(infoFEDC.Data);
        sending.FEPAFatturaPA.NumeroFattura = infoFEDC.Numero;
        // The signed file is fetched only while SentSdIFileName is empty, so later refreshes do
        // not download it again. Here the invoice id serves as the download object id, whereas
        // notifications use the file's own IdObject.
        if (string.IsNullOrEmpty(sending.FEPAFatturaPA.SentSdIFileName))
        {
          var fileInfo = infoFEDC.FileList.Where(p => p.FileType == FEFileType.FatturaFirmataInviata).FirstOrDefault();
          if (fileInfo != null)
          {
            sending.FEPAFatturaPA.SentSdIFileName = fileInfo.FileName;
            sending.FEPAFatturaPA.SentSdIFile = DownloadFile(infoFEDC.IdFattura, fileInfo.IdDoc);
          }
        }
        sending.FEPAFatturaPA.DataOraSpedizioneSdI = ExternalDataConvert.GetInitializedDateTime(infoFEDC.DataOraSpedizioneSdI);
        sending.FEPAFatturaPA.DataOraConsegnaSdI = ExternalDataConvert.GetInitializedDateTime(infoFEDC.DataOraConsegnaSdI);
        sending.SdIId = infoFEDC.IdentificativoSdI;
        // An empty error text from the service leaves the previously stored errors in place.
        if (!string.IsNullOrEmpty(infoFEDC.SegnalazioniErrori))
        {
          sending.FEPAFatturaPA.SegnalazioniErrori = infoFEDC.SegnalazioniErrori;
        }
        // The order matters. SendingBySystem is set first, then new notifications are merged, and
        // only then is the sending state recomputed. That lets Sent override SendingBySystem when
        // the merged results reach an end state.
        if (sending.FEPAFatturaPA.IsSentToSdI())
        {
          invoice.State = DocumentState.SendingBySystem;
        }
        UpdateSdIResults(sending, infoFEDC);
        if (sending.UpdateSendingState() && sending.HasEndState())
        {
          invoice.State = DocumentState.Sent;
        }
        return true;
      }
      return false;
    }

    private Boolean UpdateSdIResults(InvoiceSending sending, InfoFEDC infoFEDC)
    {
      var result = false;
      foreach (var sdiMsg in infoFEDC.ElencoMessaggiSdI)
      {
        if (sdiMsg.FileList.Count() > 0)
        {
          // Only the first NotificaSdI file of each message is taken, and messages without files
          // are skipped.
          var fileSdI = sdiMsg.FileList.Where(p => p.FileType == FEFileType.NotificaSdI).FirstOrDefault();
          if (fileSdI != null)
          {
            var sdIResult = sending.CreateSendingSdIResult();
            sdIResult.FileName = fileSdI.FileName;
            // Notifications are deduplicated by file name through SdIResultExists. Only new ones
            // are downloaded and appended, so repeated refreshes do not duplicate results or
            // downloads.
            if (sending.SdIResultExists(sdIResult) == false)
            {
              sdIResult.ResultType = TranslateTipoMessaggioSdI(sdiMsg);
              sdIResult.FileContent = DownloadFile(fileSdI.IdObject, fileSdI.IdDoc);
              sdIResult.DateCreated = ExternalDataConvert.GetInitializedDateTime(sdiMsg.DateCreation);
              sending.SendingSdIResults.Add(sdIResult);
              result = true;
            }
          }
        }
      }
      return result;
    }

    private Int32 TranslateTipoMessaggioSdI(MessaggioSdIDC msgSdI)
    {
      // Message types not listed below map to Undefined.
      var result = (Int32)SdIResultType.Undefined;
      switch (msgSdI.TipoMessaggioSdI)
      {
        case TipoMessaggioSdI.RC:
          result = (Int32)SdIResultType.NotificaConsegna;
          break;
        case TipoMessaggioSdI.NS:
          result = (Int32)SdIResultType.NotificaScarto;
          break;
        case TipoMessaggioSdI.MC:
          result = (Int32)SdIResultType.MessagioMancataConsegna;
          break;
        case TipoMessaggioSdI.NE:
          result = (Int32)SdIResultType.NotificaEsito;
          break;
        case TipoMessaggioSdI.DT:
          result = (Int32)SdIResultType.DecorrenzaTermini;
          break;
        case TipoMessaggioSdI.AT:
          result = (Int32)SdIResultType.AttestazioneTrasmissione;
          break;
      }
      return result;
    }

    private bool disposed = false;
		private bool testMode = false;
    private QuanoTec.FE.CoreLibrary.Model.FEPACredential credential = QuanoTec.FE.CoreLibrary.Model.FEPACredential.Empty;
    private AuthenticationService authenticationService = null;
    private QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer.FileTransferClient fileTransferProxy;
    private QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA.ServizioFEAttivaClient servizioFEAttivaProxy = null;

    /// <summary>
    /// The clients are closed only on the explicit Dispose path. The finalizer path leaves managed
    /// objects alone and only marks the instance disposed.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (!this.disposed)
      {
        if (disposing)
        {
          if (this.fileTransferProxy != null)
          {
            this.fileTransferProxy.Close();
            this.fileTransferProxy = null;
          }
          if (servizioFEAttivaProxy != null)
          {
            this.servizioFEAttivaProxy.Close();
            this.servizioFEAttivaProxy = null;
          }
        }
        disposed = true;
      }
    }

    ~ServizioFEPAAttiva()
    {
      this.Dispose(false);
    }
    
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
