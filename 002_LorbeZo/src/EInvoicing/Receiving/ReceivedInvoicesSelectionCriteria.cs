/*
 * Filter for received invoices. IsEmpty is true only when no recipient id is given and the date is
 * null or DateTime.MinValue.
 */
namespace LorbeZo.EInvoicing.Receiving
{
    using System;
    public class ReceivedInvoicesSelectionCriteria
    {
        public string RecipientId { get; set; }

        public DateTime? LastStatusChangeDateFrom { get; set; }

        internal bool IsEmpty()
        {
            return string.IsNullOrEmpty(this.RecipientId) && 
                   (this.LastStatusChangeDateFrom == null || this.LastStatusChangeDateFrom == DateTime.MinValue);
        }
    }
}
