/*
 * Holds economic data read from JSON. The two dates are longs that stay 0 when their key is
 * absent, and soleShareholder is an object, so any JSON value fits.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Economics
    {

        public string rea { get; set; }

        public string cciaa { get; set; }

        public string capitalStock { get; set; }

        public string liquidationState { get; set; }

        public long registrationDate { get; set; }

        public string taxRegime { get; set; }

        public object soleShareholder { get; set; }

        public long balanceSheetDate { get; set; }

    }
}
