/*
 * Has the same shape as Base but uses the Identifier2, Details2 and Status2 types. It is the base
 * record read inside each Layer.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Base2
    {

        public string id { get; set; }

        public Identifier2 identifier { get; set; }

        public Details2 details { get; set; }

        public Status2 status { get; set; }

        public string hierarchyId { get; set; }

        public string parentId { get; set; }

        public string holdingId { get; set; }

        public string ncsId { get; set; }

    }
}
