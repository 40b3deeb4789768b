/*
 * Turns Company and Contact objects into JSON trees by serializing each one and parsing the text
 * back.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObraTia.EasyCrm.Core;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace SolraDex.EasyCRM.EasyLink.WPF.Implementors
{
    public class Mapper
    {
        public static JObject Convert(Company c)
        {
            // A null argument serializes to the text null, which JObject.Parse rejects.
            return JObject.Parse(JsonConvert.SerializeObject(c));
        }

        public static JObject Convert(Contact c)
        {
            return JObject.Parse(JsonConvert.SerializeObject(c));
        }

    }
}
