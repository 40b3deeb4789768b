/*
 * Renders an XML invoice as HTML through a remote REST service. Convert base64-encodes the XML
 * into an AppStyle body with fixed mode and content values and posts it as JSON. On HTTP 200 it
 * parses the reply into Risultato and decodes its base64 html field as UTF-8 text. Any failure is
 * logged and then rethrown as a plain Exception that carries only the message.
 */
using RestSharp;
using System;
using System.Net;
using System.Text;
using LorbeZo.Diagnostic;

namespace LorbeZo.EInvoicing.Converters
{
    internal class HtmlInvoiceFormatConvert : IInvoiceFormatConverter
    {
        string IInvoiceFormatConverter.Convert(byte[] xmlInvoice)
        {
            string baseUrl = GetApifpr2htmlUrl();
            try
            {
                // RestSharp timeouts are in milliseconds, so 300000 gives the renderer five
                // minutes.
                var client = new RestClient(baseUrl) { Timeout = 300000 };
                var request = new RestRequest("/Rest/fpr2html", Method.POST);
                request.AddHeader("Content-Type", "application/json");

                var appStyle = new AppStyle() { xmlFattura = Convert.ToBase64String(xmlInvoice), modo = "SEMPLIFICATA", qualecontenuto = "HTML" };
                request.AddJsonBody(appStyle);

                RestSharpLogger.WriteRequest(client, request);
                IRestResponse response = client.Execute(request);
                RestSharpLogger.WriteResponse(response);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    Risultato result = Risultato.FromJson(response.Content);
                    if (result != null)
                    {
                        return Encoding.UTF8.GetString(Convert.FromBase64String(result.html));
                    }
                }
                else
                {
                    // Throws the transport error if RestSharp captured one, otherwise the status
                    // text; the catch below logs it and wraps it.
                    throw response.ErrorException ?? new Exception(response.StatusDescription);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.WriteError(ex);
                // The new exception keeps only the message, so the original type and stack trace
                // do not reach the caller.
                throw new Exception(ex.Message);
            }

            // Reached only when a 200 reply yields a null Risultato, which gives an empty string
            // instead of an error.
            return string.Empty;
        }

        private static string GetApifpr2htmlUrl()
        {
            // The LORBEZO_HTML_URL environment variable, when set, points the conversion at another
            // host (for example a local stand-in); the constant stays the default.
            return Environment.GetEnvironmentVariable("LORBEZO_HTML_URL") ?? "https://fpr2html-prod.render.example";
        }
    }
}
