using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    /// <summary>
    /// Company details of a registry entry: its economic data and professional register
    /// (never read by the lookup; kept so the whole entry deserializes).
    /// </summary>
    public class Details2
    {
        public Economics2 economics { get; set; }

        public ProfessionalRegister2 professionalRegister { get; set; }
    }
}
