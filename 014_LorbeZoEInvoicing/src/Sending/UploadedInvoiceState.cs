namespace LorbeZo.EInvoicing.Sending
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The state of an invoice uploaded to the hub. FileMetadata and StatusHistory are never null,
    /// so a state known only by its HubId (the upload reply) reads as empty.
    /// </summary>
    public class UploadedInvoiceState
    {
        public string HubId { get; set; }

        public DateTime IssueDate { get; set; }

        public string DocumentNumber { get; set; }

        public string TransmitterId { get; set; }

        public string SenderId { get; set; }

        public string RecipientId { get; set; }

        public DateTime ReceiptDate { get; set; }

        public DateTime SdiReceiptDate { get; set; }

        public DateTime SdiDeliveryDate { get; set; }

        public DateTime RecipientDeliveryDate { get; set; }

        public string FlowType { get; set; }

        public string SdiId { get; set; }

        public DateTime LastUpdateDate { get; set; }

        public FileMetadata FileMetadata { get; set; } = new FileMetadata();

        public bool? Active { get; set; }

        public StatusHistory StatusHistory { get; set; } = new StatusHistory();

        public bool IsSigned { get; set; }

        public IEnumerable<SdiMessage> SdiMessages { get; set; }

        /// <summary>Name of the last HUB status.</summary>
        public string GetCurrentStatusName()
        {
            return LastStatus(StatusSource.HUB)?.Name;
        }

        /// <summary>Description of the last HUB status.</summary>
        public string GetCurrentStatusDescription()
        {
            return LastStatus(StatusSource.HUB)?.Description;
        }

        /// <summary>Name of the last SDI status: the SdI's notification.</summary>
        public string GetCurrentNotification()
        {
            return LastStatus(StatusSource.SDI)?.Name;
        }

        public bool HasSdiMessages()
        {
            return SdiMessages != null && SdiMessages.Any();
        }

        private Status LastStatus(StatusSource source)
        {
            return StatusHistory.Statuses.LastOrDefault(s => s.Type == source.ToString());
        }
    }

    /// <summary>
    /// Sources of a status; the names are the keys of the hub's status lists.
    /// </summary>
    public enum StatusSource
    {
        HUB,
        SDI,
        CCT
    }

    /// <summary>
    /// The invoice file as the hub stores it.
    /// </summary>
    public class FileMetadata
    {
        public string Name { get; set; }

        public string HubName { get; set; }

        public long Size { get; set; }

        public string Hash { get; set; }
    }

    /// <summary>
    /// One status of an invoice; Type is a <see cref="StatusSource"/> name and Timestamp the hub's
    /// epoch milliseconds.
    /// </summary>
    public class Status
    {
        public string Type { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public long Timestamp { get; set; }
    }

    /// <summary>
    /// The statuses of an invoice in the order they were added.
    /// </summary>
    public class StatusHistory
    {
        private readonly List<Status> statuses = new List<Status>();

        public IEnumerable<Status> Statuses
        {
            get { return statuses; }
        }

        public void Add(Status status)
        {
            statuses.Add(status);
        }
    }

    /// <summary>
    /// A message of the SdI about an uploaded invoice.
    /// </summary>
    public class SdiMessage
    {
        public string HubId { get; set; }

        public string Type { get; set; }

        public string Description { get; set; }

        public string FileName { get; set; }

        public string SdiId { get; set; }
    }
}
