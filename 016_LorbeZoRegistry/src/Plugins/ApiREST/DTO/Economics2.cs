/*
 * Has the same fields as Economics except soleShareholder, which is a string here. A key missing
 * from the JSON leaves strings null and the long dates at 0.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class Economics2
    {

        public string rea { get; set; }

        public string cciaa { get; set; }

        public string capitalStock { get; set; }

        public string liquidationState { get; set; }

        public long registrationDate { get; set; }

        public string taxRegime { get; set; }

        public string soleShareholder { get; set; }

        public long balanceSheetDate { get; set; }

    }
}
