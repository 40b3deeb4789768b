/*
 * Has the same four fields and types as ProfessionalRegister but is a separate class.
 */
using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{

    public class ProfessionalRegister2
    {

        public string description { get; set; }

        public string province { get; set; }

        public string code { get; set; }

        public long registrationDate { get; set; }

    }
}
