/*
 * Data-contract result that carries the invoices received for a company, plus optional log
 * entries, across serialization. IsReference keeps object identity in the serialized graph.
 * IExtensibleDataObject keeps unknown members in ExtensionData so they survive a round trip.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    [DataContractAttribute(IsReference = true)]
    public class ReceiveCompanyInvoicesResult : IExtensibleDataObject
    {
        private IEnumerable<ReceivedInvoice> receivedInvoice;

        private ExtensionDataObject extensionData;

        public ReceiveCompanyInvoicesResult(IEnumerable<ReceivedInvoice> receivedInvoice)
        {
            this.receivedInvoice = receivedInvoice;
        }

        [DataMemberAttribute()]
        public IEnumerable<ReceivedInvoice> ReceivedInvoices
        {
            get { return receivedInvoice; }
            private set { receivedInvoice = value; }
        }

        [DataMemberAttribute()]
        public IEnumerable<QuanoTec.FE.CoreLibrary.Model.LogInfo> LogInfos { get; private set; }

        /// <summary>
        /// LogInfos stays null until this is called, because the constructor sets only the
        /// invoices.
        /// </summary>
        public void SetLogs(IEnumerable<QuanoTec.FE.CoreLibrary.Model.LogInfo> logInfos)
        {
            LogInfos = logInfos;
        }

        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    }
}
