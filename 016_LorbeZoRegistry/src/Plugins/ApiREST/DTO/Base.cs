/*
 * Holds the base record of a registry item as read from JSON. The translator takes its id and
 * identifier.taxId to build each CompanyRegistry.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Base
    {

        public string id { get; set; }

        public Identifier identifier { get; set; }

        public Details details { get; set; }

        public Status1 status { get; set; }

        public string hierarchyId { get; set; }

        public string parentId { get; set; }

        public string holdingId { get; set; }

        public string ncsId { get; set; }

    }
}
