/*
 * Is one entry of Item2.layers, mirroring Item2 but with Base2, Preferences2, untyped nested
 * layers and Group.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    public class Layer
    {

        public Base2 @base { get; set; }

        public Preferences2 preferences { get; set; }

        public object layers { get; set; }

        public Group group { get; set; }

    }
}
