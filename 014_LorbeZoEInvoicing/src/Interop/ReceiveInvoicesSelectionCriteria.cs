/*
 * Defines a filter for received invoices that a COM client can create and fill in. The receiver
 * wrapper turns it into native criteria before running the query.
 */
using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IReceiveInvoicesSelectionCriteria))]
    [ProgId("LorbeZo.EInvoicing.Interop.ReceiveInvoicesSelectionCriteria")]
    [Guid("944DC6C5-3849-4E1D-B9CD-F540E8D7F4C5")]
    public class ReceiveInvoicesSelectionCriteria : IReceiveInvoicesSelectionCriteria
    {

        public string RecipientId { get; set; }

        public DateTime LastStatusChangeDateFrom { get; set; }

        /// <summary>
        /// Copies both values into a new native object on each call. Unset values pass on as null
        /// and DateTime.MinValue.
        /// </summary>
        internal EInvoicing.Receiving.ReceiveInvoicesSelectionCriteria ToNativeObject()
        {
            var receiveInvoicesSelectionCriteria = new EInvoicing.Receiving.ReceiveInvoicesSelectionCriteria()
            {
                LastStatusChangeDateFrom = LastStatusChangeDateFrom,
                RecipientId = RecipientId
            };

            return receiveInvoicesSelectionCriteria;
        }
    }
}
