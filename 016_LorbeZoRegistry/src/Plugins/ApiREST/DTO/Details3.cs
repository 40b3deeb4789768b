using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    /// <summary>
    /// Company details of a registry entry: its economic data and professional register
    /// (never read by the lookup; kept so the whole entry deserializes).
    /// </summary>
    public class Details3
    {
        public Economics3 economics { get; set; }

        public ProfessionalRegister3 professionalRegister { get; set; }
    }
}
