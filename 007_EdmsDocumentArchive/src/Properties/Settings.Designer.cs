namespace EdmsDocumentArchive.Properties
{
    /// <summary>
    ///Classe di tipo proxy per le impostazioni.
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        ///Metodo di consultazione per la proprietà Default.
        ///</summary>
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://archive-server.example/DocumentArchive_11_14/WebServices/v2/instancesKeyUniqueId.as" +
            "mx")]
        public string AlrilixDocumentArchive_InstancesKeyUniqueId_instancesKeyUniqueId
        {
            get
            {
                return ((string)(this["AlrilixDocumentArchive_InstancesKeyUniqueId_instancesKeyUniqueId"]));
            }
        }
    }
}
