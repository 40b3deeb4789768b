using Newtonsoft.Json;

namespace LorbeZo.Registry.Plugins.ApiREST.DTO
{
    /// <summary>
    /// Company details of a registry entry: its economic data and professional register
    /// (never read by the lookup; kept so the whole entry deserializes).
    /// </summary>
    public class Details
    {
        public Economics economics { get; set; }

        public ProfessionalRegister professionalRegister { get; set; }
    }
}
