/*
 * Models an outgoing invoice or order as a WCF data contract that carries its XML content, its
 * state and a collection of sendings. Most delivery facts are taken from the latest sending.
 * Content can be encrypted in place by putting a marker in front of the cipher text, so readers
 * check for the marker, decrypt for a moment and then put the cipher text back. Settings are read
 * once from FEDbContext and cached; they choose the sending service when a sending is created or
 * an initial state is set. Signed files come from stored sending data or, for hub sendings with no
 * stored copy, are downloaded with the company's hub credentials.
 */
using QuanoTec.FE.CoreLibrary.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.Enumerations;
using QuanoTec.FE.CoreLibrary.Albenix;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Hub;
using DocumentType = QuanoTec.FE.Enumerations.DocumentType;
using Credential = ZALVINIA.Hub.Model.Credential;

namespace QuanoTec.FE.CoreLibrary.Model
{
	/// <summary>
	/// IsReference = true makes the data contract serializer keep object references, so an instance
	/// reached twice in one graph is written once.
	/// </summary>
	[DataContract(IsReference = true)]
    public class Invoice : IExtensibleDataObject, IDocument
    {
        #region Constant
        /// <summary>
        /// Marker put in front of encrypted content. Its UTF-8 bytes at the start of XmlInvoicePA
        /// or SignedXmlInvoicePA are the only sign of encryption, and as many characters as it has
        /// are cut off before decrypting. Changing it leaves content encrypted earlier
        /// unrecognised.
        /// </summary>
        private const String EncryptionIdentifierCode = "@825L3:)";
        #endregion Constant

        #region Private Fields
        /// <summary>
        /// Cached by LoadSettings the first time it is needed and never refreshed for this
        /// instance. GetServiceType and SetInitialState read it, so LoadSettings must run before
        /// them.
        /// </summary>
        private Settings settings;
        /// <summary>
        /// Copy of the encrypted XmlInvoicePA taken by DecryptFileContent() and written back by
        /// RestoreCipherFileContent. It is not cleared after restoring.
        /// </summary>
        private byte[] cipherfileContent;
        private ExtensionDataObject extensionData;
        #endregion Private Fields

        #region IExtensibleDataObject
        public ExtensionDataObject ExtensionData //This is just boilerplate code to get WCF working for extended classes
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion  IExtensibleDataObject

        #region Public Properties
        /// <summary>
        /// Filled only by LoadFileFields, from the parsed XML.
        /// </summary>
        public String IPACode { get; private set; }
        public String RecipientPEC { get; private set; }
        public String SupplierTaxId { get; private set; }
        #endregion Public Properties

        #region Constructors
        /// <summary>
        /// Unlike the parameterless constructor, it sets only the document type, stored as its
        /// integer value, and the Id.
        /// </summary>
        public Invoice(DocumentType documentType, String id)
        {
            this.DocumentType = (Int32)documentType;
            this.Id = id;
        }
        #endregion Constructors

        #region IDocument
        /// <summary>
        /// Exposes the stored integer as the enum to IDocument callers; an integer with no matching
        /// member still casts without error.
        /// </summary>
        DocumentType IDocument.DocumentType
        {
            get
            {
                return (DocumentType)this.DocumentType;
            }
        }

        IDocumentSending IDocument.FindLastSending()
        {
            return this.FindLastSending();
        }
        #endregion IDocument

        #region Internal Methods
        /// <summary>
        /// Stores the signed file name and bytes together. A non-empty name makes
        /// SetXmlFileFieldsToSending send these bytes instead of XmlInvoicePA for non-hub services.
        /// </summary>
        internal void SetSignedXmlInvoicePA(string xmlInvoicePAFileName, byte[] xmlInvoicePAContent)
        {
            this.SignedXmlInvoicePAFileName = xmlInvoicePAFileName;
            this.SignedXmlInvoicePA = xmlInvoicePAContent;
        }

        /// <summary>
        /// Reads date, number and sequential from the XML once: it returns early when InvoiceNumber
        /// is already set or there is no content. Encrypted content is decrypted into XmlInvoicePA
        /// only long enough to build the parser, and then the cipher text is restored, so the
        /// stored content stays encrypted.
        /// </summary>
        internal void LoadIdentifiersFields()
        {
            if (!String.IsNullOrEmpty(this.InvoiceNumber))
                return;

            if (XmlInvoicePA == null)
                return;

            Boolean cryptedOriginal = false;

            if (this.IsFileContentCrypted())
                cryptedOriginal = this.DecryptFileContent();

            XmlFatturaPA xmlfetturaPA = new XmlFatturaPA(XmlInvoicePA);

            if (cryptedOriginal)
                this.RestoreCipherFileContent();

            this.InvoiceDate = xmlfetturaPA.InvoiceDate;
            this.InvoiceNumber = xmlfetturaPA.InvoiceNumber;
            this.InvoiceSequential = xmlfetturaPA.InvoiceSequential;
        }

        /// <summary>
        /// Runs the same decrypt, parse and restore sequence as LoadIdentifiersFields but has no
        /// InvoiceNumber guard. It therefore parses on every call, and it sets only IPACode.
        /// </summary>
        internal void LoadFileFields()
        {
            if (XmlInvoicePA == null)
                return;

            Boolean cryptedOriginal = false;

            if (this.IsFileContentCrypted())
                cryptedOriginal = this.DecryptFileContent();

            XmlFatturaPA xmlfetturaPA = new XmlFatturaPA(XmlInvoicePA);

            if (cryptedOriginal)
                this.RestoreCipherFileContent();

            this.IPACode = xmlfetturaPA.IPACode;
        }

        /// <summary>
        /// Encrypts in place: the XML is read as UTF-8 text, encrypted with TSCrypto, given the
        /// marker in front and stored back as UTF-8 bytes. A second call does nothing because
        /// content that already has the marker returns early; null content makes GetString throw.
        /// </summary>
        public void EncryptFileContent()
        { 
            if (this.IsFileContentCrypted())
                return;

            String plainText = Encoding.UTF8.GetString(XmlInvoicePA);
            String cipherFileContent = Invoice.EncryptionIdentifierCode + TSCrypto.Encrypt(plainText);
            this.XmlInvoicePA = Encoding.UTF8.GetBytes(cipherFileContent);
        }

        /// <summary>
        /// Applies the same scheme to SignedXmlInvoicePA, using that field's own marker test.
        /// </summary>
        public void EncryptSignedFileContent()
        {
            if (this.IsSignedFileContentCrypted())
                return;

            String plainText = Encoding.UTF8.GetString(SignedXmlInvoicePA);
            String cipherFileContent = Invoice.EncryptionIdentifierCode + TSCrypto.Encrypt(plainText);
            this.SignedXmlInvoicePA = Encoding.UTF8.GetBytes(cipherFileContent);
        }

        /// <summary>
        /// Puts back a copy of the cipher text saved by the last DecryptFileContent(). It does
        /// nothing if no decryption has happened on this instance.
        /// </summary>
        public void RestoreCipherFileContent()
        {
            if (this.cipherfileContent != null)
                this.XmlInvoicePA = this.cipherfileContent.ToArray();
        }

        /// <summary>
        /// Returns plain bytes without changing the object: null when there is no content, the same
        /// array when there is no marker, and otherwise a newly decrypted array.
        /// </summary>
        public Byte[] GetDecryptedFileContent()
        {
            if (this.XmlInvoicePA == null)
                return null;

            if (!this.IsFileContentCrypted())
                return this.XmlInvoicePA;

            return this.DecryptFileContent(this.XmlInvoicePA);
        }

        /// <summary>
        /// Decodes the bytes as UTF-8, drops as many leading characters as the marker has, and
        /// decrypts the rest. The caller must have checked for the marker first.
        /// </summary>
        private Byte[] DecryptFileContent(Byte[] file)
        {
            string cipherFileContent = Encoding.UTF8.GetString(file);
            // remove the previously encrypted label at the beginning
            cipherFileContent = cipherFileContent.Remove(0, Invoice.EncryptionIdentifierCode.Length);
            String plainText = TSCrypto.Decrypt(cipherFileContent);
            return Encoding.UTF8.GetBytes(plainText);
        }

        /// <summary>
        /// Swaps XmlInvoicePA to plain text after saving the cipher bytes in cipherfileContent. It
        /// returns true only when it decrypted, which tells callers whether to call
        /// RestoreCipherFileContent afterwards.
        /// </summary>
        public Boolean DecryptFileContent()
        {
            Boolean decrypted = false;

            if (!this.IsFileContentCrypted())
                return false;

            this.cipherfileContent = this.XmlInvoicePA.ToArray();
            this.XmlInvoicePA = this.DecryptFileContent(this.XmlInvoicePA);

            decrypted = true;

            return decrypted;
        }

        /// <summary>
        /// Recognises encrypted content by comparing its first bytes with the marker's UTF-8
        /// encoding; null content counts as not encrypted.
        /// </summary>
        public Boolean IsFileContentCrypted()
        {
            if (this.XmlInvoicePA == null)
                return false;

            Byte[] encryptionIdentifierCodeBytes = Encoding.UTF8.GetBytes(Invoice.EncryptionIdentifierCode);

            if (this.XmlInvoicePA.StartsWith(encryptionIdentifierCodeBytes))
                return true;

            return false;
        }

        /// <summary>
        /// Runs the same prefix test on SignedXmlInvoicePA.
        /// </summary>
        public Boolean IsSignedFileContentCrypted()
        {
            if (this.SignedXmlInvoicePA == null)
                return false;

            Byte[] encryptionIdentifierCodeBytes = Encoding.UTF8.GetBytes(Invoice.EncryptionIdentifierCode);

            if (this.SignedXmlInvoicePA.StartsWith(encryptionIdentifierCodeBytes))
                return true;

            return false;
        }

        /// <summary>
        /// These explicit IDocument members forward to internal methods, so code outside the
        /// assembly can reach those methods only through the interface.
        /// </summary>
        void IDocument.LoadIdentifiersFields()
        {
            this.LoadIdentifiersFields();
        }

        SendingServiceType IDocument.GetSendingServiceType()
        {
            return this.GetSendingServiceType();
        }

        String IDocument.GetSendingServiceName()
        {
            return this.GetSendingServiceName();
        }

        /// <summary>
        /// The latest sending is the one with the highest Id, and the result is null when Sendings
        /// is empty. Hub id, service name and type, signed file and last sent file all depend on
        /// this choice.
        /// </summary>
        internal InvoiceSending FindLastSending()
        {
            InvoiceSending sending = this.Sendings.OrderByDescending(p => p.Id).FirstOrDefault();

            return sending;
        }

        /// <summary>
        /// Returns the first Rejected sending in the collection's enumeration order, not ordered by
        /// Id, or null if there is none.
        /// </summary>
        internal InvoiceSending FindRejectedSending()
        {
            InvoiceSending sending = this.Sendings.Where(p => p.SendingState == (Int32)InvoicePASendingState.Rejected)
                .FirstOrDefault();

            return sending;
        }

        /// <summary>
        /// Returns the first sending in state FatturaPAWSResultReceived whose Accepted is false, in
        /// the same unordered way.
        /// </summary>
        internal InvoiceSending FindNegativeSending()
        {
            InvoiceSending sending =
                this.Sendings.Where(p => p.SendingState == (Int32)InvoicePASendingState.FatturaPAWSResultReceived && !p.Accepted).FirstOrDefault();

            return sending;
        }

        /// <summary>
        /// Copies from another instance through ObjectCopier, passing "Id", "InvoicePASending" and
        /// "DateModified" as names. It then sets DateCreated to local time only when it is still
        /// null, and it always refreshes DateModified.
        /// </summary>
        internal void CopyFrom(Invoice invoice)
        {
            ObjectCopier.Copy(invoice, this, "Id", "InvoicePASending", "DateModified");

            if (!this.DateCreated.HasValue)
                this.DateCreated = DateTime.Now;

            this.DateModified = DateTime.Now;
        }

        /// <summary>
        /// Builds a new sending for this invoice. Settings are loaded first because GetServiceType
        /// reads them; the service is chosen from the document type, the file fields are copied and
        /// an empty service-specific record is attached. In Recovery mode SendingState keeps its
        /// default instead of becoming Sending.
        /// </summary>
        internal InvoiceSending CreateSending()
        {
            this.LoadSettings();

            InvoiceSending sending = new InvoiceSending();

            sending.Invoice = this;
            sending.SendingDate = DateTime.Now;
            sending.DocumentType = this.DocumentType;
            sending.SendingServiceType = (Int32)this.GetServiceType();
            this.SetXmlFileFieldsToSending(sending);

            if (this.SendingMode != (Int32)DocumentSendingMode.Recovery)
                sending.SendingState = (Int32)InvoicePASendingState.Sending;

            // Only WebServiceFEPA and Hub get a child record; every other service type leaves both
            // child records null.
            if (sending.SendingServiceType == (Int32)SendingServiceType.WebServiceFEPA)
                sending.FEPAFatturaPA = new FEPAFatturaPA();
            else if (sending.SendingServiceType == (Int32)SendingServiceType.Hub)
                sending.Hub = new HubInvoice();

            return sending;
        }

        /// <summary>
        /// Hub sendings get only the unsigned file name and no content. Other services get the
        /// signed file when SignedXmlInvoicePAFileName is set, and otherwise XmlInvoicePA as it is,
        /// encrypted or not.
        /// </summary>
        private void SetXmlFileFieldsToSending(InvoiceSending sending)
        {
            if (sending.SendingServiceType != (Int32)SendingServiceType.Hub)
            {
                if (!String.IsNullOrEmpty(this.SignedXmlInvoicePAFileName))
                {
                    sending.XmlInvoicePAFileName = this.SignedXmlInvoicePAFileName;
                    sending.XmlInvoicePA = this.SignedXmlInvoicePA;
                }
                else
                {
                    sending.XmlInvoicePAFileName = this.XmlInvoicePAFileName;
                    sending.XmlInvoicePA = this.XmlInvoicePA;
                }
            }
            else
                sending.XmlInvoicePAFileName = this.XmlInvoicePAFileName;
        }

        /// <summary>
        /// Maps document type to service. InvoicePA and InvoiceB2B use their configured settings
        /// value, OrderB2B is always Hub, and any other type is Undefined. For PA and B2B,
        /// LoadSettings must have run first.
        /// </summary>
        private SendingServiceType GetServiceType()
        {
            SendingServiceType sendingServiceType = SendingServiceType.Undefined;

            if (this.DocumentType == (Int32)Enumerations.DocumentType.InvoicePA)
                sendingServiceType = (SendingServiceType)settings.SendingServiceTypePA;
            else if (this.DocumentType == (Int32)Enumerations.DocumentType.InvoiceB2B)
                sendingServiceType = (SendingServiceType)settings.SendingServiceTypeB2B;
            else if (this.DocumentType == (Int32)Enumerations.DocumentType.OrderB2B)
                sendingServiceType = SendingServiceType.Hub;

            return sendingServiceType;
        }

        internal Boolean HasSendings()
        {
            return this.Sendings.Count() > 0;
        }

        /// <summary>
        /// Completion depends on the sending mode. AutomaticSending needs
        /// FatturaPASDINotificationReceived; XmlFileGeneratedWithUaS, Undefined and Recovery need
        /// FEPAResultReceived; the two bulk modes need InvoiceResultReceived. Any other mode is
        /// never complete; for example, Recovery with state InvoiceResultReceived returns false.
        /// </summary>
        internal Boolean IsCompleted()
        {
            Boolean invoicePACompleted = false;

            if (this.SendingMode == (Int32)DocumentSendingMode.AutomaticSending)
            {
				if ((this.State == (Int32)InvoiceState.FatturaPASDINotificationReceived))
					invoicePACompleted = true;
            }
            else if (this.SendingMode == (Int32)DocumentSendingMode.XmlFileGeneratedWithUaS || 
                     this.SendingMode == (Int32)DocumentSendingMode.Undefined ||
                     this.SendingMode == (Int32)DocumentSendingMode.Recovery)
            {
				if ((this.State == (Int32)InvoiceState.FEPAResultReceived))
					invoicePACompleted = true;
            }
			else if (this.SendingMode == (Int32)DocumentSendingMode.ForcedBulkySending ||
                     this.SendingMode == (Int32)DocumentSendingMode.BulkyAutomaticSending)
            {
                if (this.State == (Int32)InvoiceState.InvoiceResultReceived)
                    invoicePACompleted = true;
            }

            return invoicePACompleted;
        }

        /// <summary>
        /// Only when settings report that SdI results are not managed does the latest sending set
        /// an automatic result using SendingPAExpiryTimeLimit. It returns true only if that sending
        /// reports a change, and false when there are no sendings.
        /// </summary>
        internal Boolean UpdateAutoResult()
        {
            this.LoadSettings();

            if (!this.settings.IsSendingSdIResultManaged())
            {
                InvoiceSending sending = this.FindLastSending();

                if (sending != null && sending.SetAutoResult(this.settings.SendingPAExpiryTimeLimit))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Loads settings once per instance through a short-lived FEDbContext. Later calls reuse
        /// the cached object, so changes saved after the first load are not seen.
        /// </summary>
        private void LoadSettings()
        {
            if (this.settings != null)
                return;

            using (FEDbContext dbContext = new FEDbContext())
            {
                this.settings = dbContext.RetrieveSettings();
            }
        }

        /// <summary>
        /// Returns the latest sending only while State is ExternalResultReceived, and null
        /// otherwise.
        /// </summary>
        private InvoiceSending GetExternalLastSending()
        {
            if (this.State == (Int32)InvoiceState.ExternalResultReceived)
                return this.FindLastSending();

            return null;
        }
        #endregion Internal Methods

        #region Private Methods
        #endregion Private Methods
        /// <summary>
        /// PA and B2B invoices start as ReadyToForward when their configured service is
        /// WebServiceFEPA or Hub, and as Inserted otherwise. OrderB2B starts as
        /// AvailabilityInvalid, and any other document type keeps its current State. Settings are
        /// loaded only in the invoice branch.
        /// </summary>
        internal void SetInitialState()
        {
            if (this.DocumentType == (Int32)Enumerations.DocumentType.InvoicePA || this.DocumentType == (Int32)Enumerations.DocumentType.InvoiceB2B)
            {
                this.LoadSettings();
                SendingServiceType serviceType = SendingServiceType.Undefined;

                if (this.DocumentType == (Int32)Enumerations.DocumentType.InvoicePA)
                    serviceType = (SendingServiceType)settings.SendingServiceTypePA;
                else
                    serviceType = (SendingServiceType)settings.SendingServiceTypeB2B;

                if (serviceType == SendingServiceType.WebServiceFEPA || serviceType == SendingServiceType.Hub)
                    this.State = (Int32)InvoiceState.ReadyToForward;
                else
                    this.State = (Int32)InvoiceState.Inserted;
            }
            else if (this.DocumentType == (Int32)Enumerations.DocumentType.OrderB2B)
                this.State = (Int32)InvoiceState.AvailabilityInvalid;
        }

        /// <summary>
        /// Joins number and sequential with a slash: InvoiceNumber "15" and InvoiceSequential "A"
        /// give "15/A", and an empty sequential gives just "15". InvoiceNumber must not be null.
        /// </summary>
        internal String CalculateNumber()
        {
            String number = this.InvoiceNumber.ToString();

            if (!String.IsNullOrEmpty(this.InvoiceSequential))
                number += "/" + this.InvoiceSequential;

            return number;
        }

        /// <summary>
        /// With no VATRegister it returns InvoiceNumber alone, even when a sequential exists.
        /// Otherwise it joins number, optional sequential and register with slashes: "15", "A",
        /// "V1" give "15/A/V1", and "15", empty, "V1" give "15/V1".
        /// </summary>
        internal String CalculateUniqueNumber()
        {
            String number = String.Empty;

            if (String.IsNullOrEmpty(this.VATRegister))
                number = this.InvoiceNumber;
            else
            {
                number = this.InvoiceNumber.ToString();

                if (!String.IsNullOrEmpty(this.InvoiceSequential))
                    number += "/" + this.InvoiceSequential;

                number += "/" + this.VATRegister;
            }

            return number;
        }

        /// <summary>
        /// Returns the HubId of the latest sending, or null when there are no sendings.
        /// </summary>
        internal String GetHubId()
        {
            IInvoiceSending lastSending = this.FindLastSending();

            if (lastSending != null)
                return lastSending.HubId;

            return null;
        }

        /// <summary>
        /// True only when the latest sending went through the hub, carries the same document type
        /// or Undefined, and its StatusId is one of the two hub error states tested below; false
        /// with no sendings.
        /// </summary>
        internal Boolean IsToResubmitOnAlbenix()
        {
            if (this.HasSendings())
            {
                IInvoiceSending lastSending = this.FindLastSending();

                if (lastSending != null)
                {
                    if (lastSending.SendingServiceType == SendingServiceType.Hub)
                    {
                        if (lastSending.DocumentType == this.DocumentType ||
                            lastSending.DocumentType == (Int32)Enumerations.DocumentType.Undefined)
                        {
                            if (lastSending.StatusId == (Int32)HubDocumentSendingState.InvoiceReceivedInError ||
                                lastSending.StatusId == (Int32)HubDocumentSendingState.NegativeOrderResultReceivedOnAlbenix)
                                return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the display name of the latest sending's service type, or an empty string when
        /// there are no sendings.
        /// </summary>
        internal string GetSendingServiceName()
        {
            String serviceTypeName = String.Empty;
            IInvoiceSending lastSending = this.FindLastSending();

            if (lastSending != null)
                serviceTypeName = ((SendingServiceType)lastSending.SendingServiceType).GetDisplayName();

            return serviceTypeName;
        }

        /// <summary>
        /// Returns Undefined when there are no sendings.
        /// </summary>
        internal SendingServiceType GetSendingServiceType()
        {
            IInvoiceSending lastSending = this.FindLastSending();

            if (lastSending != null)
                return (SendingServiceType)lastSending.SendingServiceType;

            return SendingServiceType.Undefined;
        }

        /// <summary>
        /// Takes the XML of the latest sending when it has content, and the invoice's own XML
        /// otherwise. A copy with the marker is decrypted without touching XmlInvoicePA, and the
        /// parser is asked for the PDF attachment. Returns null when the XML has none; sending date
        /// and state are filled only when a sending exists.
        /// </summary>
        internal InvoiceFile ExtractPdfAttachment()
        {
            Byte[] invoiceContent = null;
            InvoiceFile invoiceFile = null;
            InvoiceSending lastSending = this.FindLastSending();

            //Per allegare il PDF viene utilizzato il file xml dell'eventuale ultimo invio
            if (lastSending != null && lastSending.XmlInvoicePA != null)
                invoiceContent = lastSending.XmlInvoicePA;
            else
                invoiceContent = this.XmlInvoicePA;

            if (invoiceContent.StartsWith(Encoding.UTF8.GetBytes(Invoice.EncryptionIdentifierCode)))
                invoiceContent = this.DecryptFileContent(invoiceContent);
            XmlFatturaPA xmlFatturaPA = new XmlFatturaPA(invoiceContent);
            File file = xmlFatturaPA.ExtractPdfAttachment();
            if (file == null)
                return null;
            invoiceFile = new InvoiceFile(file);

            if (lastSending != null)
            {
                invoiceFile.SendingDate = lastSending.SendingDate;
                invoiceFile.SendingState = (InvoicePASendingState)lastSending.SendingState;
            }

            return invoiceFile;
        }

        /// <summary>
        /// Bulk sending modes require both e-mail subject and body, and the thrown message says
        /// which is missing: both, the subject or the body. Other modes are not checked.
        /// </summary>
        internal void Validate()
        {
            if (this.SendingMode == (Int32)DocumentSendingMode.BulkyAutomaticSending ||
                this.SendingMode == (Int32)DocumentSendingMode.ForcedBulkySending)
            {
                if (String.IsNullOrEmpty(this.EMailSubject) && String.IsNullOrEmpty(this.EMailBody))
                    throw new Exception("L'oggetto e il corpo dell'e-mail non possono essere nulli");
                else if (String.IsNullOrEmpty(this.EMailSubject))
                    throw new Exception("L'oggetto dell'e-mail non può essere nullo");
                else if (String.IsNullOrEmpty(this.EMailBody))
                    throw new Exception("Il corpo dell'e-mail non può essere nullo");
            }
        }

        /// <summary>
        /// Returns the latest sending's file through CreateInvoiceFile, or null when there are no
        /// sendings. It may download from the hub.
        /// </summary>
        internal InvoiceFile GetSignedFile()
        {
            InvoiceFile invoiceFile = null;

            if (this.HasSendings())
            {
                InvoiceSending sending = this.FindLastSending();

                if (sending != null)
                    invoiceFile = this.CreateInvoiceFile(sending);
            }

            return invoiceFile;
        }

        /// <summary>
        /// Chooses the file by the sending's service. For Hub it uses the stored signed copy when
        /// both name and content are present, otherwise a download by HubId, and null when there is
        /// no Hub record. For WebServiceFEPA it uses the file sent to SdI when its name is set, and
        /// for any other service the sending's own XML. Any file found gets the sending date and
        /// state.
        /// </summary>
        private InvoiceFile CreateInvoiceFile(InvoiceSending sending)
        {
            InvoiceFile invoiceFile = null;

            if (sending.SendingServiceType == (Int32)SendingServiceType.Hub)
            {
                if (sending.Hub != null)
                {
                    if (!String.IsNullOrEmpty(sending.Hub.SignedFileName) && sending.Hub.SignedFileContent != null)
                        invoiceFile = new InvoiceFile() { Name = sending.Hub.SignedFileName, Content = sending.Hub.SignedFileContent };
                    else
                        invoiceFile = this.DownloadSignedFile(sending.Hub.HubId);
                }
            }
            else if (sending.SendingServiceType == (Int32)SendingServiceType.WebServiceFEPA)
            {
                if (sending.FEPAFatturaPA != null && !String.IsNullOrEmpty(sending.FEPAFatturaPA.SentSdIFileName))
                    invoiceFile = new InvoiceFile() { Name = sending.FEPAFatturaPA.SentSdIFileName, Content = sending.FEPAFatturaPA.SentSdIFile };
            }
            else
                invoiceFile = new InvoiceFile() { Name = sending.XmlInvoicePAFileName, Content = sending.XmlInvoicePA };

            if (invoiceFile != null)
            {
                invoiceFile.SendingDate = sending.SendingDate;
                invoiceFile.SendingState = (InvoicePASendingState)sending.SendingState;
            }

            return invoiceFile;
        }

        /// <summary>
        /// Reads hub endpoints from the database, builds an account from the company's stored
        /// credential and downloads the signed file by HubId. It then saves the account's token
        /// back for CompanyCode, so the token the account holds after the call is kept for later
        /// calls.
        /// </summary>
        private InvoiceFile DownloadSignedFile(String hubId)
        {
            ServicesEndpoints servicesEndpoints = null;
            Account account = null;

            using (FEDbContext dbContext = new FEDbContext())
            {
                HubCredentialsService credentialsService = new HubCredentialsService();

                servicesEndpoints = GetServicesEndpoints(dbContext);
                account = this.GetAccount(credentialsService);

                using (InvoicesDownloader invoicesDownloader = new InvoicesDownloader(servicesEndpoints, account))
                {
                    InvoiceFile signedFile = invoicesDownloader.DownloadSignedFile(new InvoiceIdentity() { HubId = hubId });
                    credentialsService.UpdateSecurityToken(this.CompanyCode, account.Token);

                    return signedFile;
                }
            }
        }


        /// <summary>
        /// Combines the company credential's username, password and security token with
        /// ApplicationName.
        /// </summary>
        private Account GetAccount(HubCredentialsService credentialsService)
        {
            Credential credential = credentialsService.GetCredential(this.CompanyCode);

            return new Account(credential.Username, credential.Password, this.ApplicationName, credential.SecurityToken);
        }

        /// <summary>
        /// Validates the stored hub settings and maps their four service addresses; it throws when
        /// no hub settings exist.
        /// </summary>
        private static ServicesEndpoints GetServicesEndpoints(FEDbContext dbContext)
        {
            ServicesEndpoints serviceEndpoints;
            HubSettings serviceSettings = dbContext.RetrieveHubSettings();

            if (serviceSettings != null)
            {
                serviceSettings.Validate();
                serviceEndpoints = new ServicesEndpoints
                {
                    ReadServiceEndpoint = serviceSettings.HubReadServiceAddress,
                    WriteServiceEndpoint = serviceSettings.HubWriteServiceAddress,
                    AuthenticationServiceEndpoint = serviceSettings.AuthenticationServiceAddress,
                    MessageServiceEndpoint = serviceSettings.MessageServiceAddress
                };
            }
            else
                throw new Exception("Impostazioni Servizi Web Hub di SolraDex inesistenti");

            return serviceEndpoints;
        }

        /// <summary>
        /// Same result as GetSignedFile, but without the HasSendings check.
        /// </summary>
        internal InvoiceFile GetLastSentFile()
        {
            InvoiceFile invoiceFile = null;
            InvoiceSending sending = this.FindLastSending();

            if (sending != null)
                invoiceFile = this.CreateInvoiceFile(sending);

            return invoiceFile;
        }

        /// <summary>
        /// Returns one file for each sending for which CreateInvoiceFile finds one. Each hub
        /// sending with no stored signed copy triggers its own download.
        /// </summary>
        internal IEnumerable<InvoiceFile> GetSentFiles()
        {
            List<InvoiceFile> sentFiles = new List<InvoiceFile>();
            
            foreach(InvoiceSending sending in this.Sendings)
            {
                InvoiceFile invoiceFile = this.CreateInvoiceFile(sending);

                if (invoiceFile != null)
                    sentFiles.Add(invoiceFile);
            }

            return sentFiles;
        }

        /// <summary>
        /// True when any sending recognises the given SdI result.
        /// </summary>
        internal Boolean SdIResultExists(SendingSdIResult sdiResult)
        {
            return this.Sendings.Where(p => p.SdIResultExists(sdiResult)).Count() > 0;
        }
        #region Private Properties
        #endregion Private Properties
        #region Model
        void IDocument.Freeze(bool value)
        {
            this.Freeze(value);
        }

        /// <summary>
        /// The only way to change Freezed, whose setter is private.
        /// </summary>
        public void Freeze(bool value)
        {
            this.Freezed = value;
        }

        /// <summary>
        /// Defaults are an undefined state and sending mode, the B2B invoice type, not frozen and
        /// no digital storage. Sendings starts as an empty set, so lookups over sendings work
        /// before any are added.
        /// </summary>
        public Invoice()
        {
            this.State = (Int32)InvoiceState.Undefined;
            this.DigitalStorage = false;
            this.DocumentType = (Int32)Enumerations.DocumentType.InvoiceB2B;
            this.SendingMode = (Int32)DocumentSendingMode.Undefined;
            this.Freezed = false;
            this.Sendings = new HashSet<InvoiceSending>();
        }

        [DataMember]
        public String Id { get; set; }
        [DataMember]
        public String LicenseeCode { get; set; }
        [DataMember]
        public String CompanyCode { get; set; }
        [DataMember]
        public String CompanyVatNumber { get; set; }
        /// <summary>
        /// Holds either plain XML or the marker-prefixed encrypted text, so check
        /// IsFileContentCrypted before parsing.
        /// </summary>
        [DataMember]
        public Byte[] XmlInvoicePA { get; set; }
        [DataMember]
        public String XmlInvoicePAFileName { get; set; }
        /// <summary>
        /// Not a data member, so the signed content is not serialized while its file name is.
        /// </summary>
        internal Byte[] SignedXmlInvoicePA { get; private set; }
        [DataMember]
        public String SignedXmlInvoicePAFileName { get; private set; }
        [DataMember]
        public String XmlDocDms { get; set; }
        [DataMember]
        public Int32 State { get; set; }
        [DataMember]
        public String TransmitterId { get; set; }
        [DataMember]
        public String SenderId { get; set; }
        [DataMember]
        public String RecipientId { get; set; }
        [DataMember]
        public String ApplicationName { get; set; }
        [DataMember]
        public Boolean DigitalStorage { get; set; }
        [DataMember]
        public DateTime? DateCreated { get; set; }
        [DataMember]
        public DateTime? DateModified { get; set; }
        [DataMember]
        public String VATRegister { get; set; }
        [DataMember]
        public Int32? TaxPeriod { get; set; }
        [DataMember]
        public DateTime? IssueDate { get; set; }
        [DataMember]
        public Int32 DocumentType { get; set; }
        [DataMember]
        public Int32 SendingMode { get; set; }
        [DataMember]
        public string EMailSubject { get; set; }
        [DataMember]
        public string EMailBody { get; set; }
        [DataMember]
        public Boolean Freezed { get; private set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public String InvoiceNumber { get; set; }
        [DataMember]
        public String InvoiceSequential { get; set; }
        [DataMember]
        public String CustomerTaxId { get; set; }
        [DataMember]
        public String EMailForCourtesyMessage { get; set; }
        /// <summary>
        /// Internal and not a data member, so sendings never travel with the serialized invoice.
        /// </summary>
        internal ICollection<InvoiceSending> Sendings { get; set; }
        #endregion Model
    }
}
