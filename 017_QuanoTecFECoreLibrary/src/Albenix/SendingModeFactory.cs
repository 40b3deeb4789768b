/*
 * Maps a hub flow's type to the SendingMode reported to callers. B2B becomes AvailableOnHub and
 * Preservation becomes Store; SDI, PEC and Email map to modes of the same name, and any other type
 * yields Undefined. InvoiceStateFactory and UploadInvoiceResultFactory both use this mapping.
 */
using ZALVINIA.Hub.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal class SendingModeFactory
    {
        public static SendingMode Create(Flow flow)
        {
            if (flow.FlowType == FlowType.B2B)
            {
                return SendingMode.AvailableOnHub;
            }
            else if (flow.FlowType == FlowType.SDI)
            {
                return SendingMode.SDI;
            }
            else if (flow.FlowType == FlowType.PEC)
            {
                return SendingMode.PEC;
            }
            else if (flow.FlowType == FlowType.Email)
            {
                return SendingMode.EMail;
            }
            else if (flow.FlowType == FlowType.Preservation)
            {
                return SendingMode.Store;
            }
            else
            {
                return SendingMode.Undefined;
            }
        }
    }
}
