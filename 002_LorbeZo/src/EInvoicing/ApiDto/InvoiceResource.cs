/*
 * JSON shape of one invoice as returned by the hub's read API, filled by JavaScriptSerializer
 * through FromJson. It carries status lists and the current status, parsed document details, and
 * attached messages. Every reference field starts non-null, so code reading nested members does
 * not meet null when the hub omits a key; keys that are present replace these defaults.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using System.Collections.Generic;
    using LorbeZo.Security.Serialization;
    internal class InvoiceResource
    {
        /// <summary>
        /// Nullable so that an absent active key stays null rather than false.
        /// </summary>
        public bool? active = null;
        public List<string> availableToIds = new List<string>();
        public string batchID = string.Empty;
        public string category = string.Empty;
        /// <summary>
        /// A numeric timestamp, while lastTimestamp, createdAt and the document dates are kept as
        /// raw strings.
        /// </summary>
        public long currentStatusTimestamp = 0;
        public string content = string.Empty;
        public string createdAt = string.Empty;
        public string createdBy = string.Empty;
        public string currentNotificationType = string.Empty;
        /// <summary>
        /// The single current status, separate from the grouped lists in status and from the
        /// hubStatus history.
        /// </summary>
        public StatusHead.StatusView currentStatus = new StatusHead.StatusView();
        public string currentStatusDescription = string.Empty;
        public string currentStatusName = string.Empty;
        public DetailView detail = new DetailView();
        public string docDate = string.Empty;
        public string docId = string.Empty;
        public string fileName = string.Empty;
        public string flowType = string.Empty;
        public string format = string.Empty;
        public string hubId = string.Empty;
        public List<HubStatus> hubStatus = new List<HubStatus>();
        public InvoiceDetail InvoiceDetail = new InvoiceDetail();
        public string isRead = string.Empty;
        public string lastModifiedBy = string.Empty;
        public HubStatus lastSavedHubStatus = new HubStatus();
        public List<Message> messages = new List<Message>();
        public string lastTimestamp = string.Empty;
        public string ownerId = string.Empty;
        public string packageId = string.Empty;
        public string receiptDate = string.Empty;
        public string recipientId = string.Empty;
        public string recipientName = string.Empty;
        public string sdiId = string.Empty;
        public string senderId = string.Empty;
        public string senderName = string.Empty;
        public StatusHead status = new StatusHead();
        public string transmitterId = string.Empty;
        /// <summary>
        /// Self link of the resource, defaulting to an empty href.
        /// </summary>
        public Links _links = new Links();

        public class Links
        {
            public Link self = new Link();

            public class Link
            {
                public string href = string.Empty;
            }
        }

        internal static InvoiceResource FromJson(string json)
        {
            return SerializerFactory<InvoiceResource>.Create(SerializerType.Json).Deserialize(json);
        }
    }
}
