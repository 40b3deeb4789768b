/*
 * Holds the preferences block of a Layer, with the same fields and types as Preferences.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Preferences2
    {

        public bool enableConsole { get; set; }

        public bool invoiceRecipient { get; set; }

        public string language { get; set; }

        public bool hidden { get; set; }

    }
}
