/*
 * Formats a RestSharp request or response as a multi-line text block and writes it as one
 * Information entry through Logger. Both methods return early when logging is off, so no text is
 * built then. With logging on, entries still appear only if the minimum level is Info or lower,
 * because the default Error filters them out.
 */
using System.Text;
using RestSharp;

namespace LorbeZo.Diagnostic
{
    public static class RestSharpLogger
    {
        public static void WriteRequest(IRestClient client, IRestRequest request)
        {
            if (!Logger.Instance.IsLogOn())
            {
                return;
            }

            var sb = new StringBuilder();
            // The leading line break starts the block on a fresh line after whatever the log
            // layout writes before the message.
            sb.AppendLine("\r\nRestSharp");
            sb.AppendLine("Request");
            sb.AppendLine("Resource=" + request.Resource);
            foreach (var parameter in request.Parameters)
            {
                // Writes one line per parameter as name, value and type, for example "id: 42
                // UrlSegment"; the Authorization header's value is masked, since it carries the
                // credentials.
                sb.AppendFormat("{0}: {1} {2}\r\n", parameter.Name, parameter.Name == "Authorization" ? "***" : parameter.Value, parameter.Type);
            }
            sb.AppendLine("Method=" + request.Method);
            // BuildUri gives the full address formed from the client's base URL, the resource and
            // the parameters.
            sb.AppendLine("AbsoluteUri=" + client.BuildUri(request).AbsoluteUri);
            Logger.Instance.WriteInformation(sb.ToString());
        }

        public static void WriteResponse(IRestResponse response)
        {
            if (!Logger.Instance.IsLogOn())
            {
                return;
            }

            var sb = new StringBuilder();
            sb.AppendLine("\r\nRestSharp");
            sb.AppendLine("Response");
            // Optional fields are written only when present, while StatusCode is always written.
            if (response.ResponseUri != null)
            {
                sb.AppendLine("AbsoluteUri=" + response.ResponseUri.AbsoluteUri);
            }            
            sb.AppendLine("StatusCode=" + response.StatusCode);
            if (!string.IsNullOrEmpty(response.Content))
            {
                sb.AppendLine("Content=" + response.Content);
            }
            if (response.ErrorException != null)
            {
                sb.AppendLine("ErrorException.Message=" + response.ErrorException.Message);
            }
            if (response.ErrorMessage != null)
            {
                sb.AppendLine("ErrorMessage=" + response.ErrorMessage);
            }
            Logger.Instance.WriteInformation(sb.ToString());
        }
    }
}
