/*
 * JSON shape of one hub status entry. It mirrors StatusHead.StatusView field for field, except
 * that fileSize is a string instead of a long.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    public class HubStatus
    {
        /// <summary>
        /// The only numeric field; all others default to empty strings.
        /// </summary>
        public long timestamp = 0;
        public string active = string.Empty;
        public string availableToId = string.Empty;
        public string current = string.Empty;
        public string description = string.Empty;
        public string extId = string.Empty;
        public string fileHash = string.Empty;
        public string fileSize = string.Empty;
        public string hubId = string.Empty;
        public string hubName = string.Empty;
        public string name = string.Empty;
        public string signType = string.Empty;
        public string statusId = string.Empty;
        public string userId = string.Empty;
    }
}
