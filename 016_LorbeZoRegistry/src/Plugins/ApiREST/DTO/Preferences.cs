/*
 * Holds the preferences block of Item2. A missing key leaves the bools false and language null.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Preferences
    {

        public bool enableConsole { get; set; }

        public bool invoiceRecipient { get; set; }

        public string language { get; set; }

        public bool hidden { get; set; }

    }
}
