using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using Sending;
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fattura caricata
    /// </summary>
    [ComVisible(true)]
    [ProgId("LorbeZo.EInvoicing.Interop.UploadedInvoiceState")]
    [Guid("950CC8A9-DDC7-4C54-B54C-948879436BF9")]
    [ComDefaultInterface(typeof(IUploadedInvoiceState))]
    [ClassInterface(ClassInterfaceType.None)]
    public class UploadedInvoiceState : IUploadedInvoiceState
    {
        /// <summary>
        /// The single source for every member below. It is assigned only by the constructor and
        /// must not be null, or every getter and method throws NullReferenceException when called.
        /// </summary>
        private Sending.UploadedInvoiceState uploadedInvoiceState; 

        /// <summary>
        /// UploadedInvoiceState constructor
        /// </summary>
        /// <param name="uploadedInvoiceState"></param>
        public UploadedInvoiceState(Sending.UploadedInvoiceState uploadedInvoiceState)
        {
            // The argument is stored as given, with no check and no copy of its fields, so the
            // values come from that object rather than from a snapshot taken here.
            this.uploadedInvoiceState = uploadedInvoiceState;
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.HubId"/>
        public string HubId
        {
            get { return uploadedInvoiceState.HubId; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.DocumentNumber"/>
        public string DocumentNumber
        {
            get { return uploadedInvoiceState.DocumentNumber; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.IssueDate"/>
        public DateTime IssueDate
        {
            get { return uploadedInvoiceState.IssueDate; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.FileMetadata"/>
        public string HubFileName
        {
            // Flattens the nested FileMetadata object into one string, because COM callers see
            // only the HubName value here. If FileMetadata is null on the wrapped state, reading
            // this property throws.
            get { return uploadedInvoiceState.FileMetadata.HubName; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.FlowType"/>
        public string FlowType
        {
            get { return uploadedInvoiceState.FlowType; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.TransmitterId"/>
        public string TransmitterId
        {
            get { return uploadedInvoiceState.TransmitterId; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SenderId"/>
        public string SenderId
        {
            get { return uploadedInvoiceState.SenderId; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.RecipientId"/>
        public string RecipientId
        {
            get { return uploadedInvoiceState.RecipientId; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.ReceiptDate"/>
        public DateTime ReceiptDate
        {
            // The DateTime values below are passed through unchanged, so any default value in the
            // wrapped state reaches the COM caller as is.
            get { return uploadedInvoiceState.ReceiptDate; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SdiDeliveryDate"/>
        public DateTime SdiDeliveryDate
        {
            get { return uploadedInvoiceState.SdiDeliveryDate; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SdiReceiptDate"/>
        public DateTime SdiReceiptDate
        {
            get { return uploadedInvoiceState.SdiReceiptDate; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.RecipientDeliveryDate"/>
        public DateTime RecipientDeliveryDate
        {
            get { return uploadedInvoiceState.RecipientDeliveryDate; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.SdiId"/>
        public string SdiId
        {
            get { return uploadedInvoiceState.SdiId; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.IsSigned"/>
        public bool IsSigned
        {
            get { return uploadedInvoiceState.IsSigned; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.LastUpdateDate"/>
        public DateTime LastUpdateDate
        {
            get { return uploadedInvoiceState.LastUpdateDate; }
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.GetCurrentStatusName"/>
        public string GetCurrentStatusName()
        {
            // Each of these methods calls the wrapped object every time and caches nothing, so two
            // calls can return different results if the wrapped state has changed between them.
            return uploadedInvoiceState.GetCurrentStatusName();
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.GetCurrentStatusDescription"/>
        public string GetCurrentStatusDescription()
        {
            return uploadedInvoiceState.GetCurrentStatusDescription();
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.GetCurrentNotification"/>
        public string GetCurrentNotification()
        {
            return uploadedInvoiceState.GetCurrentNotification();
        }

        /// <inheritdoc cref="Sending.UploadedInvoiceState.HasSdiMessages"/>
        public bool HasSdiMessages()
        {
            // Forwards directly, so the true or false answer is whatever the wrapped state reports
            // when this is called.
            return uploadedInvoiceState.HasSdiMessages();
        }
    }
}
