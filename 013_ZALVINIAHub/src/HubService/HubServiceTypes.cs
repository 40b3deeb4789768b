/*
 * Request, response and data types of the B2B v5 port (the messages HubServiceWCF.cs does not
 * hold), in the wrapped XmlSerializer form of sendAction and shareFile. Client and hub compile
 * these same definitions.
 */
using System;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubService
{
    /// <summary>
    /// Auth of the v5 port. It is the first body member, Order 0, of every v5 request here.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Auth
    {
        public string token;
        public string applicationName;
    }

    /// <summary>
    /// fileType is an int code, and content is written as base64.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Attachment
    {
        public string fileName;
        public int fileType;
        public byte[] content;
    }

    /// <summary>
    /// One file for uploadFiles. It carries its own sender, recipient and flow, so one request can
    /// mix them.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Upload
    {
        public string hubId;
        public string fileName;
        public int fileType;
        public byte[] content;
        /// <summary>
        /// flowType is an int on the wire. Unset, it goes out as 0.
        /// </summary>
        public int flowType;
        public string senderId;
        public string recipientId;
        /// <summary>
        /// issueDate is not nullable, so it is always sent. Left unset, it goes out as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime issueDate;
        public string number;
        public string emailSubject;
        public string emailBody;
        public string courtesyEmail;
        /// <summary>
        /// digitalStorage is a plain bool that goes with taxPeriod and taxIssueDate.
        /// </summary>
        public bool digitalStorage;
        public int taxPeriod;
        /// <summary>
        /// Not nullable, so it is written even when digitalStorage is false, as DateTime.MinValue
        /// if unset.
        /// </summary>
        public DateTime taxIssueDate;
        /// <summary>
        /// Each attachment is an &lt;attachment&gt; element inside &lt;attachments&gt;.
        /// </summary>
        [XmlArrayItem("attachment")]
        public Attachment[] attachments;
    }

    /// <summary>
    /// State reported for the document by an outer system, with source naming where it came from.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class ExternalState
    {
        public string id;
        public string name;
        public string description;
        public string source;
    }

    /// <summary>
    /// One error attached to a document's status.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Error
    {
        public string code;
        public string description;
        public string source;
    }

    /// <summary>
    /// Status of one document on the hub, as returned by uploadFiles, listFiles, listUpdatesFrom
    /// and statusDetail, and inside DocumentWithContent.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Document
    {
        public string hubId;
        /// <summary>
        /// statusType is an int code, and statusName and displayedStatusName are its text forms.
        /// </summary>
        public int statusType;
        public string statusName;
        public string displayedStatusName;
        public string description;
        /// <summary>
        /// The nullable dates are marked IsNullable. A nil or absent element reads as null, so
        /// callers must check HasValue before use.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public DateTime? statusChangeDate;
        public int flowType;
        /// <summary>"PA", "PR" or "SELF"; empty for flows outside SdI.</summary>
        public string flowTarget;
        [XmlElement(IsNullable = true)]
        public DateTime? issuedDate;
        public string number;
        public string fileName;
        public int fileType;
        public string hubName;
        public string externalIdentification;
        public string senderId;
        public string recipientId;
        [XmlElement(IsNullable = true)]
        public DateTime? deliveryDate;
        [XmlElement(IsNullable = true)]
        public DateTime? sdiReceiptDate;
        /// <summary>
        /// A three-state flag: true, false, or null when the hub sends nil or leaves the element
        /// out.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public bool? active;
        /// <summary>
        /// noticeRejected is a plain bool, so an absent element reads as false.
        /// </summary>
        public bool noticeRejected;
        public ExternalState externalState;
        /// <summary>
        /// Each error is an &lt;error&gt; element. An absent list leaves the array null.
        /// </summary>
        [XmlArrayItem("error")]
        public Error[] errors;
    }

    /// <summary>
    /// A document's state together with its file bytes and attachments, as downloadFiles returns
    /// it.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class DocumentWithContent
    {
        public Document document;
        public byte[] content;
        [XmlArrayItem("attachment")]
        public Attachment[] attachments;
    }

    /// <summary>
    /// Query for listFiles and downloadFiles. Each hub id is written as a &lt;hubId&gt; element.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Filter
    {
        [XmlArrayItem("hubId")]
        public string[] hubIds;
        public string senderId;
        public string recipientId;
        /// <summary>
        /// statusActive, onlyAvailable and onlyExpired are plain bools, so all three are always
        /// sent, as false when unset.
        /// </summary>
        public bool statusActive;
        /// <summary>
        /// Nullable, so leaving fromDate null sends a nil element rather than DateTime.MinValue.
        /// </summary>
        [XmlElement(IsNullable = true)]
        public DateTime? fromDate;
        public bool onlyAvailable;
        public bool onlyExpired;
    }

    /// <summary>
    /// Pairs a document's hubId with a text. acceptFiles and rejectFiles take a list of these.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Reason
    {
        public string hubId;
        public string text;
    }

    /// <summary>
    /// A key/value pair of two strings.
    /// </summary>
    [XmlType(Namespace = "http://schema.b2b.hub.solradex.com/v5")]
    public class Entry
    {
        public string key;
        public string value;
    }

    /// <summary>
    /// Accepts documents by hubId, each with its text. It has the same body shape as rejectFiles,
    /// and only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "acceptFiles_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class acceptFiles
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("reason")]
        public Reason[] reasons;
    }

    /// <summary>
    /// The reply carries only a version string.
    /// </summary>
    [MessageContract(WrapperName = "acceptFiles_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class acceptFilesResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
    }

    [MessageContract(WrapperName = "rejectFiles_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class rejectFiles
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("reason")]
        public Reason[] reasons;
    }

    [MessageContract(WrapperName = "rejectFiles_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class rejectFilesResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
    }

    /// <summary>
    /// Confirms downloads by listing hubIds, each as a &lt;hubId&gt; element.
    /// </summary>
    [MessageContract(WrapperName = "confirmDownloads_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class confirmDownloads
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("hubId")]
        public string[] hubIds;
    }

    [MessageContract(WrapperName = "confirmDownloads_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class confirmDownloadsResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
    }

    /// <summary>
    /// transmitterId and packageId are given once for the whole request, while each Upload brings
    /// its own sender, recipient and flow.
    /// </summary>
    [MessageContract(WrapperName = "uploadFiles_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class uploadFiles
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        public string transmitterId;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 2)]
        public string packageId;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 3)]
        [XmlArrayItem("upload")]
        public Upload[] uploads;
    }

    [MessageContract(WrapperName = "uploadFiles_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class uploadFilesResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("document")]
        public Document[] documents;
    }

    /// <summary>
    /// Takes the same Filter as listFiles, but the reply includes content and attachments as well
    /// as the state.
    /// </summary>
    [MessageContract(WrapperName = "downloadFiles_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class downloadFiles
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        public Filter filter;
    }

    /// <summary>
    /// The reply is the version, then each document under a &lt;documentWithContent&gt; element.
    /// </summary>
    [MessageContract(WrapperName = "downloadFiles_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class downloadFilesResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("documentWithContent")]
        public DocumentWithContent[] documentsWithContent;
    }

    [MessageContract(WrapperName = "health_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class health
    {
    }

    [MessageContract(WrapperName = "health_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class healthResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string health_response;
    }

    /// <summary>
    /// Lists document states that match the Filter, without their content.
    /// </summary>
    [MessageContract(WrapperName = "listFiles_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class listFiles
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        public Filter filter;
    }

    [MessageContract(WrapperName = "listFiles_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class listFilesResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("document")]
        public Document[] documents;
    }

    /// <summary>
    /// Asks for the detail of the single document named by hubId.
    /// </summary>
    [MessageContract(WrapperName = "statusDetail_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class statusDetail
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        public string hubId;
    }

    /// <summary>
    /// Unlike the other v5 replies, version comes last here, after the document and its raw bytes.
    /// </summary>
    [MessageContract(WrapperName = "statusDetail_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class statusDetailResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Document document;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        public byte[] raw;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 2)]
        public string version;
    }

    /// <summary>
    /// The timestamp is a long, not a DateTime, and statusName is sent beside it.
    /// </summary>
    [MessageContract(WrapperName = "listUpdatesFrom_request", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class listUpdatesFrom
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        public long timestamp;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 2)]
        public string statusName;
    }

    [MessageContract(WrapperName = "listUpdatesFrom_response", WrapperNamespace = "http://schema.b2b.hub.solradex.com/v5", IsWrapped = true)]
    internal class listUpdatesFromResponse
    {
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 0)]
        public string version;
        [MessageBodyMember(Namespace = "http://schema.b2b.hub.solradex.com/v5", Order = 1)]
        [XmlArrayItem("document")]
        public Document[] documents;
    }
}
