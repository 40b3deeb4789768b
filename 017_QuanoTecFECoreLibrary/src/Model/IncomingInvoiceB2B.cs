using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Data.Entity.ModelConfiguration.Conventions;

using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.Enumerations;


namespace QuanoTec.FE.CoreLibrary.Model
{
    // Sono le fatture B2B ricevute da terzi
    [DataContract(IsReference = true)]
    public class IncomingInvoiceB2B : IIncomingDocument
    {
        #region Private Fields
        /// <summary>
        /// Cached parse of the first file's content, built once by CalculateFatturaPAFields and
        /// reused for the life of the instance.
        /// </summary>
        private XmlFatturaPA fatturaPA;
        #endregion

        #region Internal Methods
        /// <summary>
        /// Leaves ExternalId unchanged when Hub is null, so callers must not assume it is set after
        /// this call.
        /// </summary>
        internal void CalculateExternalId()
        {
            // Viene inizializzata la proprietà del solo campo ExternalId che serve per la selezione del service bus e la notifica di accettazione/rifiuto della fattura B2B
            if (Hub != null)
            {
                ExternalId = Hub.HubId;
            }
        }


        internal string ExternalId { get; private set; }


        /// <summary>
        /// Sets DocumentType only when one of the three checks matches; otherwise it keeps its
        /// previous value, which is Undefined for a new instance. The checks run in order, so a
        /// document that matches IsPA is never classed as B2B.
        /// </summary>
        internal void CalculateDocumentType()
        {
            // Ottiene le informazioni sulla FatturaPA dal codice PA, B2B, B2B Incremented
            CalculateFatturaPAFields();
            // Non posso settare il DocumentType via WMS perchè se la sola aggiunta di valore su una <optional/> cambia il DocumentType,
            //      io devo rifiutare la fattura Verified anche se ha fatto un aggiornamento compatibile

            if (fatturaPA.IsPA())
            {
                DocumentType = (int)IncomingInvoiceB2BDocumentType.FatturaPA;
            }
            else if (fatturaPA.IsB2B())
            {
                DocumentType = (int)IncomingInvoiceB2BDocumentType.FatturaB2B;
            }
            else if (fatturaPA.IsB2BIncreased())
            {
                DocumentType = (int)IncomingInvoiceB2BDocumentType.FatturaB2BIncrementale;
            }
        }


        /// <summary>
        /// Only the first file in Files is decoded; returns false when there are no files or the
        /// first file is not a decodable p7m.
        /// </summary>
        public Boolean CalculateDecodedSignedFileContent()
        {
            IncomingInvoiceB2BFile f = Files.FirstOrDefault();

            return (f != null) && f.CalculateDecodedSignedFileContent();
        }


        /// <summary>
        /// Runs once per instance: after the first call fatturaPA is cached and later calls return
        /// at once, even if Files has changed since.
        /// </summary>
        internal void CalculateFatturaPAFields()
        {
            // Legge le informazioni che ci mettono disposizione sulla fatturaPA
            if (fatturaPA != null)
                return;

            // May be null when there are no files; the result is passed to XmlFatturaPA as it is.
            byte[] fileContent = GetFileContent();

            fatturaPA = new XmlFatturaPA(fileContent);

            // Aggiorno solo se è vuoto perché viene calcolato appena ricevuta la fattura
            if (string.IsNullOrEmpty(SupplierTaxId))
                SupplierTaxId = fatturaPA.SupplierTaxId;

            // The number and date are filled only when InvoiceNumber is empty, so values already
            // stored are kept. SupplierTaxId, above, is likewise filled only when empty.
            if (string.IsNullOrEmpty(InvoiceNumber))
            {
                InvoiceNumber = fatturaPA.InvoiceNumber;

                if (!string.IsNullOrEmpty(fatturaPA.InvoiceSequential))
                {
                    // Appends the sequential after a slash, e.g. "123" and "A" give "123/A".
                    InvoiceNumber += "/" + fatturaPA.InvoiceSequential;
                }

                InvoiceDate = fatturaPA.InvoiceDate;
            }
        }


        /// <summary>
        /// Prefers the decoded p7m payload and falls back to the raw bytes when decoding does not
        /// apply or is skipped.
        /// </summary>
        private byte[] GetFileContent()
        {
            IncomingInvoiceB2BFile ff = Files.FirstOrDefault();

            if (ff == null)
                return null;

            if (ff.CalculateDecodedSignedFileContent())
                return ff.DecodedContent;
            else
                return ff.Content;
        }


        /// <summary>
        /// Calling this can decode the first file as a side effect, since GetFileContent fills
        /// DecodedContent.
        /// </summary>
        public bool HasFileContent()
        {
            byte[] content = GetFileContent();
            return content != null;
        }
        #endregion

        #region Wmc Methods
        //
        // Metodi per il Wmc
        //
        public void ConfirmDownload()
        {
            // Download can be confirmed only from Received; any other state throws, and the
            // message shows both display names.
            if (Status != (int)IncomingInvoiceB2BStatus.Received)
                throw new Exception("Fattura B2B in arrivo con id " + Id + ": non è possibile modificare lo stato fattura da " + ((IncomingInvoiceB2BStatus)Status).GetDisplayName() + " a " + IncomingInvoiceB2BStatus.ConfirmingDownload.GetDisplayName());

            Status = (int)IncomingInvoiceB2BStatus.ConfirmingDownload;
        }


        /// <summary>
        /// Allowed from Received, or from NoticeRejected so a rejected notice can be resent; the
        /// reason is stored as the notice text.
        /// </summary>
        internal void Accept(string reason)
        {
            if (Status != (int)IncomingInvoiceB2BStatus.Received &&
                Status != (int)IncomingInvoiceB2BStatus.NoticeRejected)
                throw new Exception("Fattura in arrivo con id " + Id + ": non è possibile modificare lo stato fattura da " + ((IncomingInvoiceB2BStatus)Status).GetDisplayName() + " a " + IncomingInvoiceB2BStatus.AcceptanceInProgress.GetDisplayName());

            Status = (int)IncomingInvoiceB2BStatus.AcceptanceInProgress;

            NoticeDescription = reason;
        }


        /// <summary>
        /// Follows the same transition rule as Accept, but moves to RejectInProgress.
        /// </summary>
        internal void Reject(string reason)
        {
            if (Status != (int)IncomingInvoiceB2BStatus.Received &&
                Status != (int)IncomingInvoiceB2BStatus.NoticeRejected)
                throw new Exception("Fattura in arrivo con id " + Id + ": non è possibile modificare lo stato fattura da " + ((IncomingInvoiceB2BStatus)Status).GetDisplayName() + " a " + IncomingInvoiceB2BStatus.RejectInProgress.GetDisplayName());

            Status = (int)IncomingInvoiceB2BStatus.RejectInProgress;

            NoticeDescription = reason;
        }


        /// <summary>
        /// Only FatturaB2B and FatturaPA documents read the hub flag; incremental B2B and Undefined
        /// always give false.
        /// </summary>
        internal Boolean HasNoticeRejected()
        {
            if (DocumentType == (int)IncomingInvoiceB2BDocumentType.FatturaB2B || DocumentType == (int)IncomingInvoiceB2BDocumentType.FatturaPA)
            {
                if (Hub != null)
                    return Hub.NoticeRejected;
            }

            return false;
        }


        internal void SetAsVerified()
        {
            Verified = true;
        }


        /// <summary>
        /// Maps the hub status onto this invoice. The order of the checks matters, because
        /// AutoCompleted wins over everything and most branches return early.
        /// </summary>
        internal void UpdateStatus()
        {
            // Aggiorna lo stato della FatturaB2b in arrivo in base allo stato del servizio
            if (Hub == null)
                return;

            // Fatture in arrivo del ciclo B2B o B2B Incablato con stato Rejected e non ancora trasmesse al fido
            if (Hub.StatusId == (int)HubIncomingInvoiceB2BStatus.AutoCompleted)
            {
                // Resets to Received without changing Completed.
                this.Status = (int)IncomingInvoiceB2BStatus.Received;
                return;
            }

            // Fatture in arrivo del ciclo B2B Rilanciato
            if (DocumentType == (int)IncomingInvoiceB2BDocumentType.FatturaB2BIncrementale)
            {
                // For incremental B2B only NoticeSentWaiting is mapped; every other hub status
                // leaves Status untouched.
                if (Hub.StatusId == (int)HubIncomingInvoiceB2BStatus.NoticeSentWaiting)
                {
                    this.Status = (int)IncomingInvoiceB2BStatus.NoticeRejected;
                    this.Completed = true;
                    return;
                }
            }
            else
            {
                if (DocumentType == (int)IncomingInvoiceB2BDocumentType.FatturaB2B || DocumentType == (int)IncomingInvoiceB2BDocumentType.FatturaPA)
                {
                    // No return here, so the Accepted, Rejected and NoticeSentWaiting checks below
                    // still run. Each compares against the same StatusId, so at most one of them
                    // can match.
                    if (Hub.StatusId == (int)HubIncomingInvoiceB2BStatus.CanNotBeProcessed)
                    {
                        this.Status = (int)IncomingInvoiceB2BStatus.CanNotBeProcessed;
                        this.Completed = true;
                    }
                }

                if (Hub.StatusId == (int)HubIncomingInvoiceB2BStatus.Accepted)
                {
                    this.Status = (int)IncomingInvoiceB2BStatus.Accepted;
                    this.Completed = true;
                    return;
                }

                if (Hub.StatusId == (int)HubIncomingInvoiceB2BStatus.Rejected)
                {
                    this.Status = (int)IncomingInvoiceB2BStatus.Rejected;
                    this.Completed = true;
                    return;
                }

                if (Hub.StatusId == (int)HubIncomingInvoiceB2BStatus.NoticeSentWaiting)
                {
                    this.Status = (int)IncomingInvoiceB2BStatus.NoticeRejected;
                    // Only FatturaB2B is closed here; FatturaPA stays open in NoticeRejected.
                    if (DocumentType == (int)IncomingInvoiceB2BDocumentType.FatturaB2B)
                        this.Completed = true;     // Chiusa definitivamente
                    return;
                }
            }
        }


        /// <summary>
        /// Explicit interface implementation that forwards to the internal method, so both paths
        /// set the same flag.
        /// </summary>
        void IIncomingDocument.Freeze(Boolean value)
        {
            Freeze(value);
        }


        internal void Freeze(Boolean value)
        {
            Freezed = value;
        }
        #endregion

        #region Fields
        //
        // Campi del WebService Invoice
        //
        // id (con sequenziale) di fatture passive trasmesse
        [DataMember]
        public string Id { get; set; }
        // Data di ricezione nello stato definitivo
        [DataMember]
        public DateTime? DateReceived { get; set; }
        // Stato attuale della fattura
        [DataMember]
        public int Status { get; set; }
        // Lo stato d'arrivo è valido oppure è passato nel frattempo
        [DataMember]
        public Boolean Completed { get; set; }
        //
        // Campi in entrata/uscita dal WMS
        //
        // Codice della società che ha inviato la fattura passiva B2B
        [DataMember]
        public string CompanyCode { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        //
        // Campi del WebService
        //
        // Numero della fattura
        [DataMember]
        public string InvoiceNumber { get; set; }
        // Data della fattura
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        // Codice fiscale del fornitore della fattura passiva B2B
        [DataMember]
        public string SupplierTaxId { get; set; }
        // Eventuale id del cliente accountant da associare alla fatturaPassiva trasmessa
        [DataMember]
        public string AccountantId { get; set; }
        // Fattura condivisa con l'accountant (Accountant di studio)
        [DataMember]
        public Boolean SharedWithAccountant { get; set; }
        [DataMember]
        public DateTime? DateCreated { get; set; }
        [DataMember]
        public DateTime? DateModified { get; set; }
        [DataMember]
        public String SdIId { get; set; }
        // Description of Rejection / Acceptance
        [DataMember]
        public string NoticeDescription { get; set; }
        // Codice tipo documento
        [DataMember]
        public int DocumentType { get; set; }
        // Boolean value
        [DataMember]
        public Boolean Freezed { get; private set; }
        // KeySource
        [DataMember]
        public string KeySource { get; set; }
        // Boolean value
        [DataMember]
        public Boolean Verified { get; private set; }
        // Nome file
        [DataMember]
        public string FileName { get; set; }
        // FE-28266 Add property
        [DataMember]
        public string RecipientId { get; set; }
        #endregion

        #region Child Entities
        /// <summary>
        /// Not a DataMember, so files are not sent over WCF; on a deserialized instance this may be
        /// null, since the constructor does not run during data contract deserialization.
        /// </summary>
        internal ICollection<IncomingInvoiceB2BFile> Files { get; set; }
        [DataMember]
        public HubIncomingInvoiceB2B Hub { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// New invoices start as Received, with Undefined type and an empty Id.
        /// </summary>
        public IncomingInvoiceB2B()
        {
            // Add any class specific constructor logic
            Id = "";
            Status = (int)IncomingInvoiceB2BStatus.Received;
            Completed = false;
            SharedWithAccountant = false;
            DocumentType = (int)IncomingInvoiceB2BDocumentType.Undefined;
            Freezed = false;
            Verified = false;
            Files = new HashSet<IncomingInvoiceB2BFile>();
        }
        #endregion
    }
}
