/*
 * Holds one professional register entry read from JSON. registrationDate is a long that stays 0
 * when the key is absent.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class ProfessionalRegister
    {

        public string description { get; set; }

        public string province { get; set; }

        public string code { get; set; }

        public long registrationDate { get; set; }

    }
}
