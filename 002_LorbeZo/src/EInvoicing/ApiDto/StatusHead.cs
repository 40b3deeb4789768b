/*
 * JSON shape that groups status entries into three lists keyed HUB, SDI and CCT, each starting
 * empty. StatusView is one entry; unlike HubStatus, its fileSize is numeric.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using System.Collections.Generic;
    public class StatusHead
    {
        public List<StatusView> HUB = new List<StatusView>();
        public List<StatusView> SDI = new List<StatusView>();
        public List<StatusView> CCT = new List<StatusView>();

        public class StatusView
        {
            public long fileSize = 0;
            /// <summary>
            /// A long here, unlike the string timestamps elsewhere in the invoice resource.
            /// </summary>
            public long timestamp = 0;
            public string active = string.Empty;
            public string availableToId = string.Empty;
            public string current = string.Empty;
            public string description = string.Empty;
            public string extId = string.Empty;
            public string fileHash = string.Empty;
            public string hubId = string.Empty;
            public string hubName = string.Empty;
            public string name = string.Empty;
            public string signType = string.Empty;
            public string statusId = string.Empty;
            public string userId = string.Empty;
        }
    }
}
