/*
 * Represents an invoice that a COM client fills in through plain properties before upload.
 * ToNativeObject reshapes it into the native sending invoice: it encodes the text content into a
 * file and adds digital storage data only when that is requested.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using LorbeZo.EInvoicing;

namespace LorbeZo.EInvoicing.Interop
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IInvoice))]
    [ProgId("LorbeZo.EInvoicing.Interop.Invoice")]
    [Guid("9DD8A937-E6DD-470A-A12E-C3A0B8B6955A")]
    public class Invoice : IInvoice
    {
        public string TransmitterId { get; set; }       
        
        public string SenderId { get; set; }

        public string RecipientId { get; set; }

        public string Id { get; set; }

        public DateTime IssueDate { get; set; }

        public string FileName { get; set; }

        /// <summary>
        /// The content is held as text, and ToNativeObject turns it into UTF-8 bytes. A null value
        /// therefore makes Encoding.UTF8.GetBytes throw ArgumentNullException.
        /// </summary>
        public string FileContent { get; set; }

        public string FlowType { get; set; }

        public bool DigitalStorage { get; set; }

        /// <summary>
        /// This value is read only when DigitalStorage is true.
        /// </summary>
        public int InvoiceTaxPeriod { get; set; }

        public string EmailForCourtesyMessage { get; set; }

        internal EInvoicing.Sending.Invoice ToNativeObject()
        {
            var invoice = new EInvoicing.Sending.Invoice()
            {
                TransmitterId = TransmitterId,
                SenderId = SenderId,
                RecipientId = RecipientId,
                Id = Id,
                IssueDate = IssueDate,
                FlowType = FlowType,
                File = new File() { Name = FileName, Content = Encoding.UTF8.GetBytes(FileContent) },
                EmailForCourtesyMessage = EmailForCourtesyMessage
            };

            // When DigitalStorage is false, the native DigitalStorage property is never assigned
            // and InvoiceTaxPeriod is dropped. When it is true, the storage block reuses IssueDate
            // as its invoice issue date.
            if (DigitalStorage)
            {
                invoice.DigitalStorage =
                    new EInvoicing.Sending.DigitalStorage()
                    {
                        InvoiceTaxPeriod = InvoiceTaxPeriod,
                        InvoiceIssueDate = IssueDate
                    };
            }

            return invoice;
        }
    }
}
