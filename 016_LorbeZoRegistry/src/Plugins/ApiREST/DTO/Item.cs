/*
 * Wraps each entry of RegistriesResponse.items. The translator reads its item property.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    public class Item
    {

        public Item2 item { get; set; }

    }
}
