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

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/DocumentArchive/edocauthorization.asmx")]
        public string AlrilixDocumentArchive_localhost_EADocAuthorization
        {
            get
            {
                return ((string)(this["AlrilixDocumentArchive_localhost_EADocAuthorization"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/DocumentArchive/filtering/istances/InstancesFilter.asmx")]
        public string EdmsDocumentArchive_e213azi_InstancesFilter
        {
            get
            {
                return ((string)(this["EdmsDocumentArchive_e213azi_InstancesFilter"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/DocumentArchive/edoctypes.asmx")]
        public string EdmsDocumentArchive_edoctypes_EADocType
        {
            get
            {
                return ((string)(this["EdmsDocumentArchive_edoctypes_EADocType"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/DocumentArchive/GuidId/instancesGuid.asmx")]
        public string AlrilixDocumentArchive_instancesGuid_instancesGuid
        {
            get
            {
                return ((string)(this["AlrilixDocumentArchive_instancesGuid_instancesGuid"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/DocumentArchive/edocistances.asmx")]
        public string EdmsDocumentArchive_DocumentService_EADocIstances
        {
            get
            {
                return ((string)(this["EdmsDocumentArchive_DocumentService_EADocIstances"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/DocumentArchive/Companies/CompaniesServicesExt.asmx")]
        public string EdmsDocumentArchive_CompaniesServicesExt_ICompaniesServicesExt
        {
            get
            {
                return ((string)(this["EdmsDocumentArchive_CompaniesServicesExt_ICompaniesServicesExt"]));
            }
        }
    }
}
