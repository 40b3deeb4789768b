/*
 * Pairs a reference type label with its value, both kept as strings.
 */
namespace ObraTia.EasyCrm.Core
{
    public class ExternalReference
    {
        public string type { get; set; }
        public string value { get; set; }
    }
}
