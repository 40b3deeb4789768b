/*
 * Carries the base64 invoice and the two fixed option values that are posted to the HTML renderer.
 */
namespace LorbeZo.EInvoicing.Converters
{
    public class AppStyle : IAppStyle
    {
        public string xmlFattura { get; set; }

        public string modo { get; set; }

        public string qualecontenuto { get; set; }
    }
}
