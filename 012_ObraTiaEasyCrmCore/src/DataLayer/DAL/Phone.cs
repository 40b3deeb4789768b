/*
 * A phone number entity whose properties carry Json.NET names for serialising, so DisplayNumber is
 * written as displayNumber. It has no Field attributes, so the SQL mapper maps none of its
 * properties.
 */
using Newtonsoft.Json;

namespace ObraTia.EasyCrm.Core.DataLayer.DAL
{
    public class Phone : IDTO
    {
        [JsonProperty("displayNumber")]
        public string DisplayNumber { get; set; }
        
        [JsonProperty("macroType")]
        public int MacroType { get; set; }
        
        [JsonProperty("note")]
        public string Note { get; set; }
        
        [JsonProperty("number")]
        public string Number { get; set; }
       
        [JsonProperty("subType")]
        public int SubType { get; set; }
    }
}
