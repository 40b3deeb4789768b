/*
 * Holds the renderer's reply, whose html field is base64 text, and parses it from JSON.
 */
using LorbeZo.EInvoicing.Serialization;

namespace LorbeZo.EInvoicing.Converters
{
    public class Risultato : IRisultato
    {
        public string html { get; set; }

        internal static Risultato FromJson(string json) => SerializerFactory<Risultato>.Create(SerializerType.Json).Deserialize(json);
    }
}
