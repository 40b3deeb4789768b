/*
 * JSON shape of an invoice's summary details with English field names. The amount fields appear
 * twice, directly on the view and again inside the nested Amounts block, and both copies are
 * strings. Sender and recipient share the same fiscalId, name and taxId shape, and the view also
 * has its own top-level fiscal id fields.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    public class DetailView
    {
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
        /// <summary>
        /// The nested copy of the four amount fields; which copy is filled depends only on the JSON
        /// the hub sends.
        /// </summary>
        public Amounts amounts = new Amounts();

        public class Amounts
        {
            public string paymentAmount = string.Empty;
            public string sealAmount = string.Empty;
            public string taxAmount = string.Empty;
            public string totalAmount = string.Empty;
        }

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
    }
}
