/*
 * Models the hub's error reply and turns it into exceptions. FromJson parses the body, and
 * GetCompleteErrorMessage writes one line with the code and message, then one line per sub-error.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using RestSharp;
    using LorbeZo.Security.Serialization;
    internal class Error
    {
        public string code;
        public string message;
        public string timestamp;
        public List<SubError> subErrors;

        internal static Error FromJson(string json)
        {
            return SerializerFactory<Error>.Create(SerializerType.Json).Deserialize(json);
        }

        public string GetCompleteErrorMessage()
        {
            StringBuilder builder = new StringBuilder();
            // For example, code E1 with message Bad request and one sub-error on field id, value
            // x, message invalid gives two lines: E1 - Bad request, then id - x - invalid.
            builder.AppendLine(code + " - " + message);

            if (subErrors != null)
            {
                foreach (var subError in subErrors)
                {
                    builder.AppendLine(subError.field + " - " + subError.rejectedValue + " - " + subError.message);
                }
            }
            return builder.ToString();
        }

        /// <summary>
        /// Picks the first available source: a non-empty body parsed as error JSON, else the
        /// transport's ErrorException, else its ErrorMessage; when none is present it returns null.
        /// </summary>
        internal static Exception GetExeption(IRestResponse response)
        {

            Exception exception = null;

            if (!string.IsNullOrEmpty(response.Content))
            {
                exception = new Exception(Error.FromJson(response.Content).GetCompleteErrorMessage());
            }
            else if (response.ErrorException != null)
            {
                exception = response.ErrorException;
            }
            else if (response.ErrorMessage != null)
            {
                exception = new Exception(response.ErrorMessage);
            }

            return exception;
        }

        public class SubError
        {
            public string field;
            public string rejectedValue;
            public string message;
        }
    }
}
