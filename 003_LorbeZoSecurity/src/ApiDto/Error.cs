/*
 * Shape of the JSON error body the service sends with a non-OK status. Authentication parses it
 * with FromJson and throws an exception carrying GetCompleteErrorMessage.
 */
namespace LorbeZo.Security.ApiDto
{
    using System.Collections.Generic;
    using System.Text;
    using LorbeZo.Security.Serialization;

    /// <summary>
    /// Represents a failure or an erroneous state arisen during the service operation.
    /// </summary>
    internal class Error
    {
        /// <summary>
        /// The parent code error string.
        /// </summary>
        public string code;

        /// <summary>
        /// The parent code message string.
        /// </summary>
        public string message;

        /// <summary>
        /// The error timestamp string.
        /// </summary>
        public string timestamp;

        /// <summary>
        /// Information about the sub errors that may be inside this error.
        /// </summary>
        public List<SubError> subErrors;

        /// <summary>
        /// Fills the public fields above from the whole response body. subErrors stays null when
        /// the body has no such list.
        /// </summary>
        internal static Error FromJson(string json)
        {
            return SerializerFactory<Error>.Create(SerializerType.Json).Deserialize(json);
        }

        /// <summary>
        /// Builds one line per error: first "code - message", then "field - rejectedValue -
        /// message" for each sub error, each ending in a newline. Example: code "400", message "Bad
        /// request" and one sub error with field "id", no rejected value and message "required"
        /// give "400 - Bad request" and "id -  - required". A null string joins as empty.
        /// </summary>
        public string GetCompleteErrorMessage()
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.AppendLine(code + " - " + message);

            if (subErrors != null)
            {
                foreach (SubError subError in subErrors)
                {
                    stringBuilder.AppendLine(subError.field + " - " + subError.rejectedValue + " - " + subError.message);
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Information about a sub error that can be inside a error.
        /// </summary>
        public class SubError
        {
            /// <summary>
            /// The application field string.
            /// </summary>
            public string field;

            /// <summary>
            /// The rejected value string.
            /// </summary>
            public string rejectedValue;

            /// <summary>
            /// The sub error message string.
            /// </summary>
            public string message;
        }
    }
}
