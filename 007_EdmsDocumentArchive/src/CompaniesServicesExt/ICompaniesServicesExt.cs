namespace EdmsDocumentArchive.CompaniesServicesExt {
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
    [System.Web.Services.WebServiceBindingAttribute(Name="ICompaniesServicesExtSoap", Namespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt")]
    public class ICompaniesServicesExt : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ICompaniesServicesExt() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.EdmsDocumentArchive_CompaniesServicesExt_ICompaniesServicesExt;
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt/ExistCompany", RequestNamespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExistCompany(string securityToken, string companyCode, out bool companyExists) {
            object[] results = this.Invoke("ExistCompany", new object[] {
                        securityToken,
                        companyCode});
            companyExists = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt/CreateNewCompany", RequestNamespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewCompany(string securityToken, string companyName, string companyDescription, string companyCode, bool isActive, out eDocCompanySL newCompany) {
            object[] results = this.Invoke("CreateNewCompany", new object[] {
                        securityToken,
                        companyName,
                        companyDescription,
                        companyCode,
                        isActive});
            newCompany = ((eDocCompanySL)(results[1]));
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt")]
    public partial class eDocCompanySL {
        private string nameField;
        private string descriptionField;
        private string codeField;
        /// <remarks/>
        public string Name { get { return this.nameField; } set { this.nameField = value; } }
        /// <remarks/>
        public string Description { get { return this.descriptionField; } set { this.descriptionField = value; } }
        /// <remarks/>
        public string Code { get { return this.codeField; } set { this.codeField = value; } }
    }
}
