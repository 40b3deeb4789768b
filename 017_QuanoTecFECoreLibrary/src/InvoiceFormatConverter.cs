/*
 * Turns an invoice XML file into HTML by passing it to the hub receiver client. The client is
 * built once in the constructor from the endpoints and account, then reused for every conversion.
 */
using ZALVINIA.Hub.Clients;
using QuanoTec.FE.CoreLibrary.Albenix;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    public class InvoiceFormatConverter
    {
        private Account account;
        private IHubReceiverClient hubReceiver;

        public InvoiceFormatConverter(ServicesEndpoints servicesEndpoints, Account account)
        {
            this.account = account;
            this.hubReceiver = ReceiverServiceFactory.Create(servicesEndpoints, account);
        }

        /// <summary>
        /// Converte il file (in .xml) della fattura in .html
        /// </summary>
        public string ConvertInHtml(byte[] fileContent)
        {
            // The HTML string from the client is returned as is, with no further processing.
            string htmlContent = hubReceiver.ConvertInvoiceInHtmlFormat(fileContent);
            return htmlContent;
        }
    }
}
