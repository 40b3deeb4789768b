/*
 * JSON shape of one message attached to an invoice, with its name, ids, type, hash and timestamp;
 * size is kept as a string, not a number.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    public class Message
    {
        public string description = string.Empty;
        public string hashType = string.Empty;
        public string hashValue = string.Empty;
        public string name = string.Empty;
        public string notificationId = string.Empty;
        public string sdiId = string.Empty;
        public string sdiType = string.Empty;
        public string size = string.Empty;
        public string timestamp = string.Empty;
    }
}
