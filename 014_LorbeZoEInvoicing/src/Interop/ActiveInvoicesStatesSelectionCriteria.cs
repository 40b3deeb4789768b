/*
 * Defines a filter object that a COM client can create, fill in and pass to the sender's
 * uploaded-invoice state query. ToNativeObject copies its two values into the native criteria
 * type.
 */
using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IActiveInvoicesStatesSelectionCriteria))]
    [ProgId("LorbeZo.EInvoicing.Interop.ActiveInvoicesStatesSelectionCriteria")]
    [Guid("B8A669DF-A9FF-41FD-B2B4-42F6271CAF6F")]
    public class ActiveInvoicesStatesSelectionCriteria : IActiveInvoicesStatesSelectionCriteria
    {

        public string SenderId { get; set; }

        public DateTime LastStatusChangeDateFrom { get; set; }

        /// <summary>
        /// Builds a new native object on each call. An unset date arrives as DateTime.MinValue and
        /// an unset SenderId arrives as null.
        /// </summary>
        internal EInvoicing.Sending.ActiveInvoicesStatesSelectionCriteria ToNativeObject()
        {
            var activeInvoicesStatesSelectionCriteria = new EInvoicing.Sending.ActiveInvoicesStatesSelectionCriteria()
            {
                LastStatusChangeDateFrom = LastStatusChangeDateFrom,
                SenderId = SenderId
            };

            return activeInvoicesStatesSelectionCriteria;
        }
    }
}
