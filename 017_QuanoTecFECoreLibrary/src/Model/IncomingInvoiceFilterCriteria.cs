/*
 * Holds the filter that a caller passes through WCF to select received invoices: a company code,
 * an optional earliest received date, and one Boolean flag for each state to include. Members this
 * contract version does not know about are kept in ExtensionData.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Model
{
    [DataContract(IsReference = true)]
    public class IncomingInvoiceFilterCriteria : IExtensibleDataObject
    {
        private ExtensionDataObject extensionData;

        [DataMember] public String CompanyCode { get; set; }
        [DataMember] public DateTime? DateReceivedFrom { get; set; }

        [DataMember] public Boolean Incoming { get; set; }
        [DataMember] public Boolean Accepted { get; set; }
        [DataMember] public Boolean Rejected { get; set; }
        [DataMember] public Boolean ExpiryTimeLimits { get; set; }
        [DataMember] public Boolean RejectedNotice { get; set; }
        [DataMember] public Boolean Completed { get; set; }

        public ExtensionDataObject ExtensionData //This is just boilerplate code to get WCF working for extended classes
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
    }
}
