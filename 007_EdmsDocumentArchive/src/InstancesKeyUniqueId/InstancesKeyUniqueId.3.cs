namespace EdmsDocumentArchive.InstancesKeyUniqueId
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "instancesKeyUniqueIdSoap", Namespace = "http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        private System.Threading.SendOrPostCallback ExistKeyUniqueOperationCompleted;
        private System.Threading.SendOrPostCallback IsDocumentSuspendedOperationCompleted;
        private System.Threading.SendOrPostCallback IsDocumentSignedOperationCompleted;
        private System.Threading.SendOrPostCallback ExistKeyUniqueSecBasedOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewActivityOperationCompleted;
        private System.Threading.SendOrPostCallback GetDetailsIstanceInternalXmlFormatOperationCompleted;
        private System.Threading.SendOrPostCallback GetDetailsIstanceInternalXmlFormatKUOperationCompleted;
        private System.Threading.SendOrPostCallback GetDetailsIstanceContentOperationCompleted;
        private System.Threading.SendOrPostCallback GetDetailsIstanceContentKUOperationCompleted;
        private System.Threading.SendOrPostCallback GetDetailsIstanceKUOperationCompleted;
        private System.Threading.SendOrPostCallback GetDetailsIstanceExtKUOperationCompleted;
        private System.Threading.SendOrPostCallback GetCheckOutStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetCheckOutStatusKUOperationCompleted;
        private System.Threading.SendOrPostCallback GetAttachCheckOutStatusOperationCompleted;
        private System.Threading.SendOrPostCallback GetAttachCheckOutStatusKUOperationCompleted;
        private System.Threading.SendOrPostCallback GetInfoLogAndSuspendedOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteTransactionOperationCompleted;
        private System.Threading.SendOrPostCallback IsDocumentInErrorStateOperationCompleted;
        private System.Threading.SendOrPostCallback GetDocumentAttachListByKeyUniqueOperationCompleted;
        private System.Threading.SendOrPostCallback GetInstanceOpenUrlOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteIstanceOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteIstanceKUOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteIstanceAttachOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteIstanceAttachKUOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteAttachmentByNameKUOperationCompleted;
        private System.Threading.SendOrPostCallback ChangeAttachmentNameOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewWithAttachOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewInParentOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewInParentKUOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewSimpleAttachOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewSimpleAttachKUOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewSimpleAttachFromKUOperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewSimpleAttachFromKU1OperationCompleted;
        private System.Threading.SendOrPostCallback CreateNewSimpleAttachKeyLinkKUOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteActionByTypeNameOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteActionByTypeNameKUOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteActionNameOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteActionNameKUOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteActionByActionIdOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteActionByActionIdKUOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateDetailsIstanceInternalXmlFormatOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateDetailsIstanceExternalXmlOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateDetailsIstanceExternalXmlKUOperationCompleted;
        private System.Threading.SendOrPostCallback SetIstanceStatusOperationCompleted;
        private System.Threading.SendOrPostCallback SetIstanceStatusKUOperationCompleted;
        private System.Threading.SendOrPostCallback SetIstanceDetailsOperationCompleted;
        private System.Threading.SendOrPostCallback SetIstanceDetailsKUOperationCompleted;
        private System.Threading.SendOrPostCallback SetContentOperationCompleted;
        private System.Threading.SendOrPostCallback SetContentKUOperationCompleted;
        private System.Threading.SendOrPostCallback SetCheckOutStatusOperationCompleted;
        private System.Threading.SendOrPostCallback SetCheckOutStatusKUOperationCompleted;
        private System.Threading.SendOrPostCallback SetCheckOutStatusAttachOperationCompleted;
        private System.Threading.SendOrPostCallback SetCheckOutStatusAttachKUOperationCompleted;
        private System.Threading.SendOrPostCallback RequestObjectUserValidateOperationCompleted;
        private System.Threading.SendOrPostCallback RootIstancesIdOperationCompleted;
        private System.Threading.SendOrPostCallback RootPraticsIstancesIdOperationCompleted;
        private System.Threading.SendOrPostCallback RootDocumentsIstancesIdOperationCompleted;
        private System.Threading.SendOrPostCallback RootAttachIstancesIdOperationCompleted;
        private System.Threading.SendOrPostCallback ExecuteCommandOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrentEDocVersionOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrentEDocConfigOperationCompleted;
        private System.Threading.SendOrPostCallback TestServiceOperationCompleted;
        private System.Threading.SendOrPostCallback GetCurrentBrandDataOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        public instancesKeyUniqueId()
        {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.AlrilixDocumentArchive_InstancesKeyUniqueId_instancesKeyUniqueId;
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get
            {
                return base.Url;
            }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get
            {
                return base.UseDefaultCredentials;
            }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public event ExistKeyUniqueCompletedEventHandler ExistKeyUniqueCompleted;

        public event IsDocumentSuspendedCompletedEventHandler IsDocumentSuspendedCompleted;

        public event IsDocumentSignedCompletedEventHandler IsDocumentSignedCompleted;

        public event ExistKeyUniqueSecBasedCompletedEventHandler ExistKeyUniqueSecBasedCompleted;

        public event CreateNewActivityCompletedEventHandler CreateNewActivityCompleted;

        public event GetDetailsIstanceInternalXmlFormatCompletedEventHandler GetDetailsIstanceInternalXmlFormatCompleted;

        public event GetDetailsIstanceInternalXmlFormatKUCompletedEventHandler GetDetailsIstanceInternalXmlFormatKUCompleted;

        public event GetDetailsIstanceContentCompletedEventHandler GetDetailsIstanceContentCompleted;

        public event GetDetailsIstanceContentKUCompletedEventHandler GetDetailsIstanceContentKUCompleted;

        public event GetDetailsIstanceKUCompletedEventHandler GetDetailsIstanceKUCompleted;

        public event GetDetailsIstanceExtKUCompletedEventHandler GetDetailsIstanceExtKUCompleted;

        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;

        public event GetCheckOutStatusKUCompletedEventHandler GetCheckOutStatusKUCompleted;

        public event GetAttachCheckOutStatusCompletedEventHandler GetAttachCheckOutStatusCompleted;

        public event GetAttachCheckOutStatusKUCompletedEventHandler GetAttachCheckOutStatusKUCompleted;

        public event GetInfoLogAndSuspendedCompletedEventHandler GetInfoLogAndSuspendedCompleted;
    }
}
