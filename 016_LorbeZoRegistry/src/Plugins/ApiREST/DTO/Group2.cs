/*
 * Holds the group section of Item2. Unlike Group, companies deserializes into a typed list of
 * Company.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Group2
    {

        public object businessGroups { get; set; }

        public object holding { get; set; }

        public List<Company> companies { get; set; }
    }
}
