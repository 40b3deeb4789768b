namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators
{
    using System;
    using System.Linq;
    using System.Text;

    using RestSharp;

    using LorbeZo.EInvoicing.Sending;

    /// <summary>
    /// Builds downloaded files straight from a raw response: the content is the body's bytes as
    /// received, so signed (.p7m) and non-UTF-8 files stay intact.
    /// </summary>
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
            // The type and description are null because a raw stream carries no message metadata.
            return new DownloadedSdiMessageFile(invoiceHubId, messageId, null, null)
            {
                Name = ExtractFileName(response),
                Content = response.RawBytes
            };
        }

        private static string ExtractFileName(IRestResponse response)
        {
            // The header name match is exact and case-sensitive.
            Parameter contentDispositionHeader = response.Headers.Where(p => p.Name == "Content-Disposition").FirstOrDefault();
            if (contentDispositionHeader != null)
            {
                var param = (string)contentDispositionHeader.Value;
                var index = param.IndexOf("filename=");
                // A match at index 0 is ignored. The name is the text after "filename=", up to any
                // next ';', trimmed of spaces and quotes: "attachment; filename=a.xml" gives "a.xml".
                if (index > 0)
                {
                    return param.Substring(index + "filename=".Length).Split(';')[0].Trim().Trim('"');
                }
            }

            return null;
        }
    }
}
