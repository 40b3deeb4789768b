using System.Runtime.InteropServices;
using System;
using LorbeZo.EInvoicing.Sending;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fattura caricata
    /// </summary>
    [ComVisible(true)]
    [Guid("267B5BD7-6EBA-4BCF-8973-1620EBA28979")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUploadedInvoiceState
    {
        /// <inheritdoc cref="Sending.UploadedInvoiceState.HubId"/>
        string HubId { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.DocumentNumber"/>
        string DocumentNumber { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.IssueDate"/>
        DateTime IssueDate { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.FileMetadata"/>
        string HubFileName { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.FlowType"/>
        string FlowType { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.TransmitterId"/>
        string TransmitterId { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SenderId"/>
        string SenderId { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.RecipientId"/>
        string RecipientId { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.ReceiptDate"/>
        DateTime ReceiptDate { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SdiDeliveryDate"/>
        DateTime SdiDeliveryDate { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SdiReceiptDate"/>
        DateTime SdiReceiptDate { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.RecipientDeliveryDate"/>
        DateTime RecipientDeliveryDate { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SdiId"/>
        string SdiId { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.IsSigned"/>
        bool IsSigned { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.LastUpdateDate"/>
        DateTime LastUpdateDate { get; }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.GetCurrentStatusName"/>
        string GetCurrentStatusName();

        /// <inheritdoc cref="Sending.UploadedInvoiceState.GetCurrentStatusDescription"/>
        string GetCurrentStatusDescription();

        /// <inheritdoc cref="Sending.UploadedInvoiceState.GetCurrentNotification"/>
        string GetCurrentNotification();

        /// <inheritdoc cref="Sending.UploadedInvoiceState.HasSdiMessages"/>
        bool HasSdiMessages();
    }
}
