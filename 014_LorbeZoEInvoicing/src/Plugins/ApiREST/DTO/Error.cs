/*
 * Turns failed REST responses into exceptions. Error models the service's JSON error body: a code,
 * a message, a timestamp and optional per-field sub-errors. GetExeption first tries to parse the
 * response body with FromJson. If that succeeds, GetCompleteErrorMessage builds the exception
 * text; otherwise the method falls back to the transport's own error data.
 */
using System;
using System.Text;

using RestSharp;
using LorbeZo.EInvoicing.Serialization;

namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    internal class Error
    {
        public class SubError
        {
            public string field;
            public string rejectedValue;
            public string message;
        }

        public string code;
        public string message;
        public string timestamp;
        /// <summary>
        /// May be null, in which case GetCompleteErrorMessage writes only the header line.
        /// </summary>
        public System.Collections.Generic.List<SubError> subErrors;

        internal static Error FromJson(string json)
        {
            ISerializer<Error> serializer = SerializerFactory<Error>.Create(SerializerType.Json);
            Error response = serializer.Deserialize(json);

            return response;
        }

        /// <summary>
        /// Each part ends with a newline. For example, code "400", message "Bad request" and one
        /// sub-error with field "qty", value "-1" and message "must be positive" give "400 - Bad
        /// request" and then "qty - -1 - must be positive". Null parts concatenate as empty text.
        /// </summary>
        public string GetCompleteErrorMessage()
        {
            StringBuilder errorMessage = new StringBuilder();

            errorMessage.AppendLine(code + " - " + message);
            if (subErrors != null)
            {
                foreach (var subError in subErrors)
                {
                    errorMessage.AppendLine(subError.field + " - " + subError.rejectedValue + " - " + subError.message);
                }
            }

            return errorMessage.ToString();
        }

        /// <summary>
        /// Priority order: the response body first, then the transport exception, then the error
        /// message, then the status code and description.
        /// </summary>
        internal static System.Exception GetExeption(IRestResponse response)
        {
            System.Exception error = null;
            Error errorBody = null;

            // A body that is not error JSON is skipped, so the next source supplies the message.
            if (!string.IsNullOrEmpty(response.Content))
            {
                try
                {
                    // Only a non-null Error selects the body branch. An exception thrown while
                    // parsing is caught and leaves errorBody null.
                    errorBody = Error.FromJson(response.Content);
                }
                catch (System.Exception)
                {
                    errorBody = null;
                }
            }
            if (errorBody != null)
            {
                error = new System.Exception(errorBody.GetCompleteErrorMessage());
            }
            else if (response.ErrorException != null)
            {
                // Returned as is, not wrapped, so its own type and stack trace are kept.
                error = response.ErrorException;
            }
            else if (response.ErrorMessage != null)
            {
                error = new System.Exception(response.ErrorMessage);
            }
            else
            {
                // The status code enum prints by name, so a 404 whose reason phrase is "Not Found"
                // gives "NotFound - Not Found". The method builds and returns the exception; it
                // never throws it.
                error = new System.Exception(response.StatusCode + " - " + response.StatusDescription);
            }

            return error;
        }
    }
}
