/*
 * Has the same fields as Base, typed with Identifier3, Details3 and Status3. Group2 reads a list
 * of these from the group's companies array.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Company
    {

        public string id { get; set; }

        public Identifier3 identifier { get; set; }

        public Details3 details { get; set; }

        public Status3 status { get; set; }

        public string hierarchyId { get; set; }

        public string parentId { get; set; }

        public string holdingId { get; set; }

        public string ncsId { get; set; }

    }
}
