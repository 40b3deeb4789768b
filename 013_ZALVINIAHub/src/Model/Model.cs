/*
 * The hub's model: what a client uploads (DocumentBundle, Document, File, Flow), what the hub
 * reports back (DocumentState, SdIMessage) and the registry's subjects (Company, Office,
 * Accountant). The clients translate these to and from the SOAP types.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZALVINIA.Hub.Model
{
    /// <summary>
    /// Username and password, with an optional security token.
    /// </summary>
    public class Credential
    {
        /// <summary>
        /// The two-argument constructor chains to the full one with a null SecurityToken.
        /// </summary>
        public Credential(string username, string password) : this(username, password, null) { }

        public Credential(string username, string password, string securityToken)
        {
            Username = username;
            Password = password;
            SecurityToken = securityToken;
        }

        public string Username { get; set; }
        public string Password { get; set; }
        public string SecurityToken { get; set; }
    }

    /// <summary>
    /// Names a document by the id the hub gives it.
    /// </summary>
    public class DocumentIdentity
    {
        public DocumentIdentity(string hubId) { HubId = hubId; }
        public string HubId { get; set; }
    }

    /// <summary>
    /// An id-bearing party. The subclasses below add nothing but their type, so a Sender cannot be
    /// passed where a Recipient or Transmitter is expected.
    /// </summary>
    public class Subject
    {
        public Subject(string id) { Id = id; }
        public string Id { get; set; }
    }

    public class Transmitter : Subject { public Transmitter(string id) : base(id) { } }
    public class Sender : Subject { public Sender(string id) : base(id) { } }
    public class Recipient : Subject { public Recipient(string id) : base(id) { } }

    /// <summary>
    /// Model form of the registry's Sede. Address, City, Country, Province and PostalCode follow
    /// its fields in order.
    /// </summary>
    public class LegalResidence
    {
        public string Address { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string PostalCode { get; set; }
    }

    /// <summary>
    /// An office. LinkedOffices starts as an empty list, so it is null only if set so, and it can
    /// hold further offices like the registry's nested uffici.
    /// </summary>
    public class Office
    {
        public string Id { get; set; }
        public string Description { get; set; }
        public LegalResidence LegalResidence { get; set; }
        public string CompanyFiscalCode { get; set; }
        public DateTime LastChangeDate { get; set; }
        public IEnumerable<Office> LinkedOffices { get; set; } = new List<Office>();
    }

    /// <summary>
    /// A company. LinkedOffices defaults to an empty list as on Office.
    /// </summary>
    public class Company
    {
        public string Id { get; set; }
        public string VatTaxId { get; set; }
        public string FiscalCode { get; set; }
        public string CompanyName { get; set; }
        public string Type { get; set; }
        public LegalResidence LegalResidence { get; set; }
        public DateTime LastChangeDate { get; set; }
        public IEnumerable<Office> LinkedOffices { get; set; } = new List<Office>();
    }

    /// <summary>
    /// Adds no members to Company. The parameterless constructor leaves Id null.
    /// </summary>
    public class Accountant : Company
    {
        public Accountant() { }
        public Accountant(string id) { Id = id; }
    }

    public class DigitalStorage
    {
        public int InvoiceTaxPeriod { get; set; }
        public DateTime InvoiceIssueDate { get; set; }
    }

    public class EMail
    {
        public string Subject { get; set; }
        public string Body { get; set; }
    }

    /// <summary>
    /// The flow a document travels. Target is set by the hub for SdI documents: "PA" (public
    /// administration), "PR" (private recipient) or "SELF" (self-billing).
    /// </summary>
    public class Flow
    {
        public FlowType FlowType { get; set; }
        public DigitalStorage DigitalStorage { get; set; }
        public EMail EMail { get; set; }
        public string Target { get; set; }

        /// <summary>
        /// True only for FlowType.SDI.
        /// </summary>
        public bool IsSDI() { return FlowType == FlowType.SDI; }
        /// <summary>
        /// B2B, B2B_A and B2C all count as B2B.
        /// </summary>
        public bool IsB2B() { return FlowType == FlowType.B2B || FlowType == FlowType.B2B_A || FlowType == FlowType.B2C; }
        /// <summary>
        /// Exact, case-sensitive string comparisons. A null Target makes IsSelfSend, IsPA and IsPR
        /// all false, so for example "pa" is not a PA flow.
        /// </summary>
        public bool IsSelfSend() { return Target == "SELF"; }
        public bool IsPA() { return Target == "PA"; }
        public bool IsPR() { return Target == "PR"; }
        /// <summary>
        /// StoreOnHub, StoreAsFile and Preservation count as storing.
        /// </summary>
        public bool IsStore()
        {
            return FlowType == FlowType.StoreOnHub || FlowType == FlowType.StoreAsFile || FlowType == FlowType.Preservation;
        }
    }

    /// <summary>
    /// Builds a Flow from a type. The shorter overloads pass null for DigitalStorage and EMail, and
    /// Target is left null, so IsPA, IsPR and IsSelfSend are false on a freshly built Flow.
    /// </summary>
    public class FlowFactory
    {
        public Flow Create(FlowType flowType) { return Create(flowType, null, null); }
        public Flow Create(FlowType flowType, DigitalStorage digitalStorage) { return Create(flowType, digitalStorage, null); }
        public Flow Create(FlowType flowType, DigitalStorage digitalStorage, EMail email)
        {
            return new Flow { FlowType = flowType, DigitalStorage = digitalStorage, EMail = email };
        }
    }

    public class FileMetadata
    {
        public FileType Type { get; set; }
        public string Name { get; set; }
        /// <summary>Name of the file on the hub (the signed file once the hub has signed it).</summary>
        public string HubName { get; set; }
        /// <summary>Identifier given by the outer system (the SdI id for SdI flows).</summary>
        public string ExternalIdentification { get; set; }
    }

    public class File
    {
        public FileMetadata Metadata { get; set; }
        public byte[] Content { get; set; }
        public string HubId { get; set; }
    }

    /// <summary>
    /// IssuedDate is nullable here, unlike the non-nullable Document.IssuedDate.
    /// </summary>
    public class DocumentMetadata
    {
        public DateTime? IssuedDate { get; set; }
        public string Number { get; set; }
    }

    public class ExternalState
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
    }

    public class Error
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
    }

    public class DocumentState
    {
        /// <summary>
        /// The eight statuses that count as having reached SdI. Any status outside this array makes
        /// IsSentToSdI false.
        /// </summary>
        private static readonly DocumentFlowStatusType[] sentToSdI =
        {
            DocumentFlowStatusType.Sent, DocumentFlowStatusType.Delivered, DocumentFlowStatusType.FailedDelivery,
            DocumentFlowStatusType.RejectedBySdI, DocumentFlowStatusType.Accepted, DocumentFlowStatusType.Refuse,
            DocumentFlowStatusType.Undeliverable, DocumentFlowStatusType.NoAnswer
        };

        public DocumentIdentity DocumentIdentity { get; set; }
        public DocumentFlowStatusType StatusType { get; set; }
        public string StatusName { get; set; }
        public string DisplayedStatusName { get; set; }
        public string Description { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public DocumentMetadata DocumentMetadata { get; set; }
        public FileMetadata FileMetadata { get; set; }
        public Flow Flow { get; set; }
        public ExternalState ExternalState { get; set; }
        /// <summary>
        /// Errors starts as an empty list rather than null.
        /// </summary>
        public IEnumerable<Error> Errors { get; set; } = new List<Error>();
        /// <summary>
        /// Nullable, mirroring the wire's three-state active flag.
        /// </summary>
        public bool? Active { get; set; }
        public DateTime? DeliveryDate { get; set; }
        public bool NoticeRejected { get; set; }
        public Recipient Recipient { get; set; }
        public Sender Sender { get; set; }
        public DateTime? SdiReceiptDate { get; set; }

        /// <summary>An SdI document that has left the hub for SdI.</summary>
        public bool IsSentToSdI()
        {
            // A null Flow gives false before the status is looked at. For example, an SDI flow
            // with StatusType Delivered gives true, while a B2B flow with the same status gives
            // false.
            return Flow != null && Flow.IsSDI() && sentToSdI.Contains(StatusType);
        }

        /// <summary>The hub names the signed file once it has signed the document.</summary>
        public bool IsSigned()
        {
            // A null FileMetadata, or a HubName that is null or empty, gives false.
            return FileMetadata != null && !string.IsNullOrEmpty(FileMetadata.HubName);
        }
    }

    /// <summary>
    /// A document to upload. The issue date and number are required by the constructor, and the
    /// file and attachments are set afterwards.
    /// </summary>
    public class Document
    {
        /// <summary>
        /// The attachment list is private, so it grows only through AddAttachment.
        /// </summary>
        private readonly List<File> attachments = new List<File>();

        public Document(DateTime issuedDate, string number)
        {
            IssuedDate = issuedDate;
            Number = number;
        }

        public DateTime IssuedDate { get; set; }
        public string Number { get; set; }
        public File File { get; set; }
        public string EmailForCourtesyMessage { get; set; }
        public DocumentState DocumentState { get; set; }
        /// <summary>
        /// Exposes the list as a read-only sequence in the order the attachments were added.
        /// </summary>
        public IEnumerable<File> Attachments { get { return attachments; } }

        /// <summary>
        /// Appends with no checks, so duplicates and null are kept as given.
        /// </summary>
        public void AddAttachment(File file) { attachments.Add(file); }
    }

    /// <summary>
    /// A set of documents uploaded together. Flow, Transmitter, Sender and Recipient are held once
    /// for the bundle, not per document.
    /// </summary>
    public class DocumentBundle
    {
        private readonly List<Document> documents = new List<Document>();

        public Flow Flow { get; set; }
        public Transmitter Transmitter { get; set; }
        public Sender Sender { get; set; }
        public Recipient Recipient { get; set; }
        public IEnumerable<Document> Documents { get { return documents; } }

        /// <summary>
        /// Appends with no checks, in call order, and duplicates are kept.
        /// </summary>
        public void AddDocument(Document document) { documents.Add(document); }
    }

    /// <summary>
    /// DocumentsStates has no default, so it stays null until set.
    /// </summary>
    public class UploadDocumentBundleResult
    {
        public IEnumerable<DocumentState> DocumentsStates { get; set; }
    }

    public class SdIMessage
    {
        /// <summary>RC, NS, MC, NE, DT, AT or SE.</summary>
        public string Type { get; set; }
        public File File { get; set; }
    }

    /// <summary>
    /// Model filter carrying only three of the wire Filter's fields: SenderId, RecipientId and
    /// StatusActive.
    /// </summary>
    public class DocumentFilter
    {
        public string SenderId { get; set; }
        public string RecipientId { get; set; }
        public bool StatusActive { get; set; }
    }
}
