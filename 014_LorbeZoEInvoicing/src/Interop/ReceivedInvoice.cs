/*
 * Gives COM clients a read-only view of a native received invoice, as returned by the receiver
 * wrapper's ReceiveInvoices. Every property, and IsSdiFlow, reads from the wrapped object at call
 * time, so nothing is copied or cached here.
 */
using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IReceivedInvoice))]
    [ProgId("LorbeZo.EInvoicing.Interop.ReceivedInvoice")]
    [Guid("2E7DC2BD-0317-4A87-91A3-CD1B65BA8A91")]
    public class ReceivedInvoice : IReceivedInvoice
    {
        private EInvoicing.Receiving.ReceivedInvoice receivedInvoice;
        /// <summary>
        /// Stores the native invoice reference without checks. ReceiveInvoices creates one wrapper
        /// for each invoice in its result.
        /// </summary>
        public ReceivedInvoice(EInvoicing.Receiving.ReceivedInvoice receivedInvoice)
        {
            this.receivedInvoice = receivedInvoice;
        }
        
        public string HubId
        {
            get { return receivedInvoice.HubId; }
        }
        
        public string StatusName
        {
            get { return receivedInvoice.StatusName; }
        }
        
        /// <summary>
        /// DateTime values pass through unchanged; this wrapper does no time-zone conversion.
        /// </summary>
        public DateTime LastTimestamp
        {
            get { return receivedInvoice.LastTimestamp; }
        }
        
        public string FileName
        {
            get { return receivedInvoice.FileName; }
        }
        
        public string SdiId
        {
            get { return receivedInvoice.SdiId; }
        }
        
        public DateTime ReceivedOn
        {
            get { return receivedInvoice.ReceivedOn; }
        }
        
        public string DocumentNumber
        {
            get { return receivedInvoice.DocumentNumber; }
        }
        
        public DateTime IssueDate
        {
            get { return receivedInvoice.IssueDate; }
        }
        
        public string TransmitterId
        {
            get { return receivedInvoice.TransmitterId; }
        }
        
        public string SenderId
        {
            get { return receivedInvoice.SenderId; }
        }
        
        public string RecipientId
        {
            get { return receivedInvoice.RecipientId; }
        }
        
        /// <summary>
        /// FlowType is returned as raw text, while IsSdiFlow below returns the native yes-or-no
        /// answer.
        /// </summary>
        public string FlowType
        {
            get { return receivedInvoice.FlowType; }
        }

        /// <summary>
        /// Exposed as a method to match the native call it forwards to, and the answer comes
        /// entirely from the native invoice.
        /// </summary>
        public bool IsSdiFlow()
        {
            return receivedInvoice.IsSdiFlow();
        }   
    }
}
