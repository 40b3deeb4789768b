/*
 * Models one invoice resource as the service returns it in JSON, along with its nested status,
 * message, party and amount types. InvoiceResources holds a list of these, and FromJson parses a
 * single one. Most fields start as empty strings, empty lists or empty nested objects. The long
 * timestamps and the nullable active flag are the exceptions: they start at zero or null.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Serialization;

    /// <summary>
    /// Dates come in two forms: longs such as lastTimestamp and sdiReceiptDate, and strings such as
    /// createdAt, docDate and receiptDate. Nothing here converts between them.
    /// </summary>
    internal class InvoiceResource
    {
        public class Links
        {
            public class Link
            {
                public string href = string.Empty;
            }
            public Link self = new Link();
        }


        /// <summary>
        /// As a bool? it starts null, which is kept distinct from false.
        /// </summary>
        public bool? active;
        public List<string> availableToIds = new List<string>();
        public string batchID = string.Empty;
        public string category = string.Empty;
        public string content = string.Empty;
        public string createdAt = string.Empty;
        public string createdBy = string.Empty;
        public long currentStatusTimestamp;
        public string currentNotificationType = string.Empty;
        /// <summary>
        /// Uses the same StatusView shape as the HUB, SDI and CCT lists in status.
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
        /// <summary>
        /// A list of status entries, separate from the single lastSavedHubStatus below, which uses
        /// the same HubStatus type.
        /// </summary>
        public List<HubStatus> hubStatus = new List<HubStatus>();
        public InvoiceDetail InvoiceDetail = new InvoiceDetail();
        /// <summary>
        /// Held as text, not as a bool.
        /// </summary>
        public string isRead = string.Empty;
        public string lastModifiedBy = string.Empty;
        public HubStatus lastSavedHubStatus = new HubStatus();
        public long lastTimestamp;
        public Links _links = new Links();
        public List<Message> messages = new List<Message>();
        public string ownerId = string.Empty;
        public string packageId = string.Empty;
        public string receiptDate = string.Empty;
        public string recipientId = string.Empty;
        public string recipientName = string.Empty;
        public long sdiDeliveryDate;
        public long sdiReceiptDate;
        public long recipientDeliveryDate;
        public string sdiId = string.Empty; 
        public string senderId = string.Empty;
        public string senderName = string.Empty;
        public StatusHead status = new StatusHead();
        public string transmitterId = string.Empty;

        /// <summary>
        /// Parse errors are not caught here.
        /// </summary>
        internal static InvoiceResource FromJson(string json)
        {
            ISerializer<InvoiceResource> serializer = SerializerFactory<InvoiceResource>.Create(SerializerType.Json);
            InvoiceResource response = serializer.Deserialize(json);

            return response;
        }
    }

    /// <summary>
    /// Every field here is a string, including size and timestamp. The Message inside
    /// DownloadSdiMessagesResponse holds those two as longs.
    /// </summary>
    public class Message
    {
        public string description = string.Empty;
        public string hashType = string.Empty;
        public string hashValue = string.Empty;
        public string name = string.Empty;
        public string notificationId = string.Empty;
        public string sdiId = string.Empty;
        public string sdiType = string.Empty;
        public string size = string.Empty;
        public string timestamp = string.Empty;
    }


    /// <summary>
    /// Groups status views into three separate lists: HUB, SDI and CCT. Each starts empty.
    /// </summary>
    public class StatusHead
    {
        public class StatusView
        {
            public string active = string.Empty;
            public string availableToId = string.Empty;
            public string current = string.Empty;
            public string description = string.Empty;
            public string extId = string.Empty;
            public string fileHash = string.Empty;
            /// <summary>
            /// A long here, while HubStatus holds fileSize as a string.
            /// </summary>
            public long fileSize;
            public string hubId = string.Empty;
            public string hubName = string.Empty;
            public string name = string.Empty;
            public string signType = string.Empty;
            public string statusId = string.Empty;
            public long timestamp;
            public string userId = string.Empty;
        }

        public List<StatusView> HUB = new List<StatusView>();
        public List<StatusView> SDI = new List<StatusView>();
        public List<StatusView> CCT = new List<StatusView>();
    }

    /// <summary>
    /// Has the same fields as StatusHead.StatusView, but fileSize is a string and only timestamp is
    /// a long.
    /// </summary>
    public class HubStatus
    {
        public string active = string.Empty;
        public string availableToId = string.Empty;
        public string current = string.Empty;
        public string description = string.Empty;
        public string extId = string.Empty;
        public string fileHash = string.Empty;
        public string fileSize = string.Empty;
        public string hubId = string.Empty;
        public string hubName = string.Empty;
        public string name = string.Empty;
        public string signType = string.Empty;
        public string statusId = string.Empty;
        public long timestamp;
        public string userId = string.Empty;
    }

    /// <summary>
    /// Describes the seller and buyer parties with the same three fields each, plus the document's
    /// code, date, format, number, type and amounts. Everything is held as text.
    /// </summary>
    public class InvoiceDetail
    {
        public class CedentePrestatore
        {
            public string codiceFiscale = string.Empty;
            public string denominazione = string.Empty;
            public string idFiscaleIva = string.Empty;
        }

        public class CessionarioCommittente
        {
            public string codiceFiscale = string.Empty;
            public string denominazione = string.Empty;
            public string idFiscaleIva = string.Empty;
        }

        public CedentePrestatore cedentePrestatore = new CedentePrestatore();
        public CessionarioCommittente cessionarioCommittente = new CessionarioCommittente();

        public string codiceDestinatario = string.Empty;
        public string dataDocumento = string.Empty;
        public string formatoTrasmissione = string.Empty;
        public string hasAttachments = string.Empty;

        public Importi importi = new Importi();
        public string numeroDocumento = string.Empty;
        public string tipoDocumento = string.Empty;
    }

    /// <summary>
    /// Amounts are kept as the strings received; nothing here parses them as numbers.
    /// </summary>
    public class Importi
    {
        public string importoBollo = string.Empty;
        public string importoImponibile = string.Empty;
        public string importoPagamento = string.Empty;
        public string importoTotaleDocumento = string.Empty;
    }

    /// <summary>
    /// Holds the amounts twice, as flat fields and again inside the Amounts object. Nothing here
    /// keeps the two copies in step.
    /// </summary>
    public class DetailView
    {
        public class Amounts
        {
            public string paymentAmount = string.Empty;
            public string sealAmount = string.Empty;
            public string taxAmount = string.Empty;
            public string totalAmount = string.Empty;
        }

        /// <summary>
        /// Sender and Recipient have identical fields. Fiscal ids also appear flat as
        /// senderFiscalId and recipientFiscalId.
        /// </summary>
        public class Sender
        {
            public string fiscalId = string.Empty;
            public string name = string.Empty;
            public string taxId = string.Empty;
        }

        public class Recipient
        {
            public string fiscalId = string.Empty;
            public string name = string.Empty;
            public string taxId = string.Empty;
        }

        public string destCode = string.Empty;
        public string invoiceDate = string.Empty;
        public string invoiceFormat = string.Empty;
        public string invoiceNumber = string.Empty;
        public Recipient recipient = new Recipient();
        public string recipientFiscalId = string.Empty;
        public Sender sender = new Sender();
        public string senderFiscalId = string.Empty;
        public string td = string.Empty;
        public string paymentAmount = string.Empty;
        public string sealAmount = string.Empty;
        public string taxAmount = string.Empty;
        public string totalAmount = string.Empty;
        public Amounts amounts = new Amounts();
    }
}
