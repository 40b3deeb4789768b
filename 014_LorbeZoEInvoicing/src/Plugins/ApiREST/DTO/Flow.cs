/*
 * The flow type plus optional name/value extra-data entries, shared by the version 1 upload
 * request and reply.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO
{
    using System.Collections.Generic;
    internal class Flow
    {
        public class ExtraData
        {
            public class Entry
            {
                public string name;
                public string value;
            }

            public List<Entry> entry;
        }

        public string type;
        public ExtraData extraData;
    }
 
}
