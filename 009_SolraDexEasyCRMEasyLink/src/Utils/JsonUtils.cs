/*
 * Extension methods that turn raw JSON text into Newtonsoft JObject or JArray trees, and objects
 * back into JSON text, mapping blank or null input to null instead of throwing; HttpUtils uses
 * them to build request bodies and typed results.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolraDex.EasyCRM.EasyLink.Utils
{
    /// <summary>
    /// Utility methods for manipulating JSON content
    /// </summary>
    public static class JsonUtils
    {
        /// <summary>
        /// Converts the provided raw JSON string into a <see cref="JObject"/>
        /// </summary>
        /// <param name="json">The JSON raw data (as string)</param>
        /// <returns></returns>
        public static JObject ToJObject(this string json)
        {
            // Null, empty or whitespace text yields null rather than a parse error, so an empty
            // response body becomes a null tree; malformed JSON, or JSON of the other shape, still
            // throws from Parse.
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            return JObject.Parse(json);
        }

        /// <summary>
        /// Converts the provided raw JSON string into a <see cref="JArray"/>
        /// </summary>
        /// <param name="json">The JSON raw data (as string)</param>
        /// <returns></returns>
        public static JArray ToJArray(this string json)
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            return JArray.Parse(json);
        }

        /// <summary>
        /// Converts an object to its JSON representation (as string)
        /// </summary>
        /// <param name="obj">The object to be serialized as JSON</param>
        /// <returns></returns>
        public static string ToJson(this object obj)
        {
            // A null object gives a null string rather than the JSON literal null; ToJsonContent
            // rejects null before it ever calls this.
            if (obj == null)
            {
                return null;
            }
            return JsonConvert.SerializeObject(obj);
        }
    }
}
