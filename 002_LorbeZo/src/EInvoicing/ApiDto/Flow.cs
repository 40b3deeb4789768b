/*
 * JSON shape of an upload's flow: its type, plus optional extra data made of name/value string
 * entries. A null extraData is serialized as null.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    using System.Collections.Generic;

    internal class Flow
    {
        public string type;
        public ExtraData extraData;

        public class ExtraData
        {
            public List<Entry> entry;

            public class Entry
            {
                public string name;
                public string value;
            }
        }
    }
}
