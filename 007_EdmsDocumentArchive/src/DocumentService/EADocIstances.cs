namespace EdmsDocumentArchive.DocumentService {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EADocIstancesSoap", Namespace="http://www.belrivel.com/webservices/edoc/EADocIstances")]
    public class EADocIstances : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public EADocIstances() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.EdmsDocumentArchive_DocumentService_EADocIstances;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocIstances/GetIstanceWithXmlExtAvailableOperations", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocIstances", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocIstances", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetIstanceWithXmlExtAvailableOperations(string securityToken, string objIstanceXml, out EADocWFStepActionBaseClass[] availableOperations, out bool isSuspended, out string userMessage, out string errorCode) {
            object[] results = this.Invoke("GetIstanceWithXmlExtAvailableOperations", new object[] {
                        securityToken,
                        objIstanceXml});
            availableOperations = ((EADocWFStepActionBaseClass[])(results[1]));
            isSuspended = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            errorCode = ((string)(results[4]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocIstances/ExecuteCommand", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocIstances", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocIstances", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteCommand(string securityToken, string xmlCommand) {
            object[] results = this.Invoke("ExecuteCommand", new object[] {
                        securityToken,
                        xmlCommand});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocIstances/ImageModuleIsAvailable", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocIstances", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocIstances", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ImageModuleIsAvailable(string securityToken, out bool isAvailable) {
            object[] results = this.Invoke("ImageModuleIsAvailable", new object[] {
                        securityToken});
            isAvailable = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/EADocIstances")]
    public partial class WsResultData {
        private WsResultStatus statusField;
        private string errorCodeField;
        private EADocMessageArg[] messageCollectionField;
        /// <remarks/>
        public WsResultStatus Status { get { return this.statusField; } set { this.statusField = value; } }
        /// <remarks/>
        public string ErrorCode { get { return this.errorCodeField; } set { this.errorCodeField = value; } }
        /// <remarks/>
        public EADocMessageArg[] MessageCollection { get { return this.messageCollectionField; } set { this.messageCollectionField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/EADocIstances")]
    public enum WsResultStatus {
        /// <remarks/>
        OK,
        /// <remarks/>
        ERROR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/EADocIstances")]
    public partial class EADocMessageArg {
        private string messageField;
        /// <remarks/>
        public string Message { get { return this.messageField; } set { this.messageField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/EADocIstances")]
    public partial class EADocWFStepActionBaseClass {
        private string stepActionRuleNameField;
        /// <remarks/>
        public string StepActionRuleName { get { return this.stepActionRuleNameField; } set { this.stepActionRuleNameField = value; } }
    }
}
