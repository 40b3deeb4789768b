/*
 * Holds the content of one item. @base escapes the C# keyword, and the translator reads @base.id
 * and @base.identifier.taxId from it.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Item2
    {

        public Base @base { get; set; }

        public Preferences preferences { get; set; }

        public List<Layer> layers { get; set; }

        public Group2 group { get; set; }

    }
}
