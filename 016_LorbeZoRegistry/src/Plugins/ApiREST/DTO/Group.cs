/*
 * Holds the group section of a Layer. All three members are object, so any JSON value is accepted.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Group
    {

        public object businessGroups { get; set; }

        public object holding { get; set; }

        public object companies { get; set; }

    }
}
