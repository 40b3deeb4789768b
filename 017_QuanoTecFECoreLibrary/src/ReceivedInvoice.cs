/*
 * Holds a received invoice as a serializable data contract and fills it from a hub DocumentState.
 * FillFrom copies dates, numbers, parties and hub status, normalises the recipient id and derives
 * DocumentType from the flow. It then calls UpdateStatus, which turns the hub StatusId and
 * DocumentType into Status and Completed. UpdateStatus reads both of those fields, so it must run
 * after they are set.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.Enumerations;
using DocumentType = QuanoTec.FE.Enumerations.DocumentType;

namespace QuanoTec.FE.CoreLibrary
{
    [DataContract(IsReference = true)]
    public class ReceivedInvoice
    {
        /// <summary>
        /// Restituisce un nuovo oggetto di tipo ReceivedInvoice
        /// </summary>
        /// <param name="applicationName">Nome dell'applicazione che usa il servizio</param>
        /// <param name="companyCode">Codice della azienda che la invocato il servizio su cui cercare la fattura</param>
        public ReceivedInvoice(string applicationName, string companyCode)
        {
            this.ApplicationName = applicationName;
            this.CompanyCode = companyCode;
        }
        [DataMember]
        public DateTime? DateReceived { get; set; }
        [DataMember]
        public int Status { get; set; }
        [DataMember]
        public string CompanyCode { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        [DataMember]
        public string InvoiceNumber { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        [DataMember]
        public string SupplierTaxId { get; set; }
        [DataMember]
        public string SdIId { get; set; }
        [DataMember]
        public string NoticeDescription { get; set; }
        [DataMember]
        public int DocumentType { get; set; }
        [DataMember]
        public string KeySource { get; set; }
        [DataMember]
        public string FileName { get; set; }

        /// <Summary>
        /// Codice IPA
        /// </Summary>
        [DataMember]
        public string RecipientId { get; set; }

        /// <summary>
        /// Identificativo del documento nell'HUB
        /// </summary>
        [DataMember]
        public string HubId { get; set; }

        /// <summary>
        /// Codice stato del documento nell'HUB
        /// </summary>
        [DataMember]
        internal int? StatusId { get; set; }

        /// <summary>
        /// Nome stato del documento nell'HUB
        /// </summary>
        [DataMember]
        public string StatusName { get; set; }

        /// <summary>
        /// Data cambiamento di stato del documento nell'HUB
        /// </summary>
        [DataMember]
        public DateTime? StatusChangeDate { get; set; }

        [DataMember]
        public bool NoticeRejected { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// UpdateStatus sets this to true for final statuses; nothing in this class sets it back to
        /// false.
        /// </summary>
        [DataMember]
        public bool Completed { get; set; }

        #region Funzioni interne di service

        internal void FillFrom(DocumentState documentState)
        {
            // Computed first so that the same normalised value is written to RecipientId.
            var recipientId = AddOfficeIfMissing(documentState.Recipient.Id);

            DateReceived = documentState.DeliveryDate;
            InvoiceDate = documentState.DocumentMetadata.IssuedDate;
            InvoiceNumber = documentState.DocumentMetadata.Number;
            FileName = documentState.FileMetadata.Name;
            SupplierTaxId = documentState.Sender.Id;
            RecipientId = recipientId;

            // Non-SDI flows leave SdIId at whatever value it already had.
            if (documentState.Flow.IsSDI())
                SdIId = documentState.FileMetadata.ExternalIdentification;

            DocumentType = (int)GetDocumentType(documentState);

            // Fields assigned above stay set when this throws, so a failed call can leave the
            // object partly filled.
            if (DocumentType == (int)Enumerations.DocumentType.Undefined)
                throw new Exception("Flusso documento non definito");

            HubId = documentState.DocumentIdentity.HubId;
            StatusId = (int)documentState.StatusType;
            // Unlike InvoiceStateFactory, this uses StatusName rather than DisplayedStatusName.
            StatusName = documentState.StatusName;
            StatusChangeDate = documentState.StatusChangeDate;
            RecipientId = recipientId;
            NoticeRejected = documentState.NoticeRejected;

            UpdateStatus();
        }

        /// <summary>
        /// The checks run in order. An SDI flow is typed by whether it is PA or PR, and falls back
        /// to InvoicePA when it is neither. Otherwise self-send is tested before B2B, so a flow
        /// that reports both is typed InvoiceB2B. A flow that matches none stays Undefined, which
        /// FillFrom rejects.
        /// </summary>
        private static DocumentType GetDocumentType(DocumentState documentState)
        {
            var docType = Enumerations.DocumentType.Undefined;
            if (documentState.Flow.IsSDI())
            {
                if (documentState.Flow.IsPA())
                    docType = Enumerations.DocumentType.InvoicePA;
                else if (documentState.Flow.IsPR())
                    docType = Enumerations.DocumentType.InvoiceB2B;
                else
                    docType = Enumerations.DocumentType.InvoicePA;
            }
            else if (documentState.Flow.IsSelfSend())
            {
                docType = Enumerations.DocumentType.InvoiceB2B;
            }
            else if (documentState.Flow.IsB2B())
            {
                docType = Enumerations.DocumentType.InvoiceB2BIncreased;
            }
            return docType;
        }

        /// <summary>
        /// Appends the suffix "-000" when the id has no hyphen: "X1" becomes "X1-000". "X1-01" and
        /// "X1-" are returned unchanged, because splitting them gives two parts. Null or empty
        /// input gives null.
        /// </summary>
        private static string AddOfficeIfMissing(string recipientId)
        {
            if (String.IsNullOrEmpty(recipientId))
            {
                return null;
            }

            var parts = recipientId.Split('-');
            if (parts.Count() == 1)
            {
                recipientId += "-000";
            }
            return recipientId;
        }

        /// <summary>
        /// Status and Completed are only ever set, never cleared, so a StatusId that no branch
        /// handles leaves both as they were.
        /// </summary>
        internal void UpdateStatus()
        {
            // This test comes first, so it applies whatever the DocumentType is.
            if (this.StatusId == 6) //Fattura diretta a sdi... bisogna verificare lo stato di accettazione
            {
                this.Status = (int)InvoiceStatus.Received;
            }
            else if (this.DocumentType == (int)Enumerations.DocumentType.InvoiceB2B)
            {
                if (this.StatusId == 7) //B2BReceived
                {
                    this.Status = (int)InvoiceStatus.Ready;
                    this.Completed = true;
                }
            }
            else
            {
                if (this.DocumentType == (int)Enumerations.DocumentType.InvoicePA || this.DocumentType == (int)Enumerations.DocumentType.InvoicePR)
                {
                    if (this.StatusId == 14) //Fattura scartata da SdI
                    {
                        this.Status = (int)InvoiceStatus.Rejected;
                        this.Completed = true;

                    }
                }
                // These checks apply to every DocumentType other than InvoiceB2B, including
                // InvoiceB2BIncreased.
                if (this.StatusId == 11) //B2BAccepted
                {
                    this.Status = (int)InvoiceStatus.Accepted;
                    this.Completed = true;
                }
                else if (this.StatusId == 12) //B2BRefused
                {
                    this.Status = (int)InvoiceStatus.Refused;
                    this.Completed = true;
                }
                else if (this.StatusId == 7) //InvoiceStatusType.Received
                {
                    this.Status = (int)InvoiceStatus.Ready;

                    // Of these types, only InvoicePA is marked Completed on this status. For
                    // example, InvoiceB2BIncreased becomes Ready, but its Completed keeps its
                    // previous value.
                    if (this.DocumentType == (int)Enumerations.DocumentType.InvoicePA)
                    {
                        this.Completed = true;
                    }
                }
            }
        }

        #endregion
    }
}
