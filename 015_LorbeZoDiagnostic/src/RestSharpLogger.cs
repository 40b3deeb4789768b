namespace LorbeZo.Diagnostic
{
    using System;
    using System.Text;
    using RestSharp;

    /// <summary>
    /// Статический класс, содержит методы логгирования в случае обработки запроса 
    /// библиотекой RestSharp
    /// </summary>
    public static class RestSharpLogger
    {
        /// <summary>
        /// Запись запроса в лог
        /// </summary>
        /// <param name="client">Прокси-класс</param>
        /// <param name="request">Запрос к прокси-классу</param>
        public static void WriteRequest(IRestClient client, IRestRequest request)
        {
            // Skips building the message text when logging is off, since it formats every
            // parameter and builds the full URI.
            if (!Logger.Instance.IsLogOn())
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\r\nRestSharp");
            sb.AppendLine("Request");
            sb.AppendLine($"Resource={request.Resource}");
            foreach (var parameter in request.Parameters)
            {
                // Each parameter goes on its own line as name, value and type; the Authorization
                // header's value is masked, since it carries the credentials.
                sb.AppendFormat("{0}: {1} {2}\r\n", parameter.Name, parameter.Name == "Authorization" ? "***" : parameter.Value, parameter.Type);
            }

            sb.AppendLine($"Method={request.Method}");
            sb.AppendLine($"AbsoluteUri={client.BuildUri(request).AbsoluteUri}");
            Logger.Instance.WriteInformation(sb.ToString());
        }

        /// <summary>
        /// Запись ответа в лог
        /// </summary>
        /// <param name="response">Ответ</param>
        public static void WriteResponse(IRestResponse response)
        {
            if (!Logger.Instance.IsLogOn())
            {
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\r\nRestSharp");
            sb.AppendLine("Response");
            // ResponseUri is null when no response was received, for example on a connection
            // failure.
            if (response.ResponseUri != null)
            {
                sb.AppendLine($"AbsoluteUri={response.ResponseUri.AbsoluteUri}");
            }

            sb.AppendLine($"StatusCode={response.StatusCode}");
            if (!string.IsNullOrEmpty(response.Content))
            {
                sb.AppendLine($"Content={response.Content}");
            }

            // Error details are written at Information level, so a minimum level above Info drops
            // failed responses from the log.
            if (response.ErrorException != null)
            {
                AddExeption(sb, response.ErrorException);
            }

            if (response.ErrorMessage != null)
            {
                sb.AppendLine($"ErrorMessage={response.ErrorMessage}");
            }

            Logger.Instance.WriteInformation(sb.ToString());
        }

        private static void AddExeption(StringBuilder sb, Exception errorException)
        {
            // Walks the whole inner exception chain so the root cause is recorded, not only the
            // outermost wrapper.
            while (errorException != null)
            {
                sb.AppendLine($"ErrorException.Message={errorException.Message}");
                sb.AppendLine($"ErrorException.Source={errorException.Source}");
                errorException = errorException.InnerException;
            }
        }
    }
}
