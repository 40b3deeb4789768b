/*
 * Builds downloaded invoice and tax-exchange message file objects from raw web service replies.
 * Both translators take the file name from the Content-Disposition header; the invoice translator
 * stores the raw reply bytes and the message translator stores the reply text as UTF-8 bytes,
 * tagging each file with the hub identifiers the caller passes in.
 */
using System;
using System.Linq;
using System.Text;

using RestSharp;

using LorbeZo.EInvoicing.ApiDto.Extensions;

namespace LorbeZo.EInvoicing.ApiDto.Translators
{
    internal static class InputStreamTranslator
    {
        
        internal static DownloadedInvoiceFile TranslateStreamInvoice(IRestResponse response, string hubId)
        {
            return new DownloadedInvoiceFile(hubId)
                       {
                           Name = ExtractFileName(response),
                           Content = response.RawBytes
                       };
        }

        internal static DownloadedSdiMessageFile TranslateStreamSdiMessage(IRestResponse response, string invoiceHubId, string messageId)
        {
            return new DownloadedSdiMessageFile(invoiceHubId,messageId)
                       {
                           Name = ExtractFileName(response),
                           Content = Encoding.UTF8.GetBytes(response.Content)
                       };
        }

        private static string ExtractFileName(IRestResponse response)
        {
            // Only a header named exactly Content-Disposition is matched; without one the file
            // name is null.
            var contentDispositionHeader = response.Headers.Where(p => p.Name == "Content-Disposition").FirstOrDefault();
            if (contentDispositionHeader != null)
            {
                string contentDispositionHeaderValue = (string) contentDispositionHeader.Value;
                int indexOfFileName = contentDispositionHeaderValue.IndexOf("filename=");
                if (indexOfFileName>0)
                {
                    // The name is the text after "filename=", up to any next ';', trimmed of spaces
                    // and quotes: "attachment; filename=IT01.xml" gives
                    // "IT01.xml".
                    return contentDispositionHeaderValue.Substring(indexOfFileName + "filename=".Length).Split(';')[0].Trim().Trim('"');
                }
            }
            return null;
        }
    }
}
