namespace EdmsDocumentArchive.ObjectType {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EADocTypeSoap", Namespace="http://www.belrivel.com/webservices/edoc/EADocType")]
    public class EADocType : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetOptionalAttachmentModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullAttachmentModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTypePrintModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTypePrintModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePrintModelOperationCompleted;
        
        private System.Threading.SendOrPostCallback TypesRootIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback PraticsTypeRootIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DocumentsTypeRootIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AttachTypeRootIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjTypeDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjTypeDetailsByCatIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjTypeContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetObjTypeContentOperationCompleted;

        private System.Threading.SendOrPostCallback SimpleAttachIdOperationCompleted;

        private System.Threading.SendOrPostCallback GetDocumentTypesFilteredListOperationCompleted;

        private System.Threading.SendOrPostCallback GetDocumentTypesEqualNoModifiableOperationCompleted;

        private System.Threading.SendOrPostCallback GetCurrentEDocVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentEDocConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBrandDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public EADocType() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.EdmsDocumentArchive_edoctypes_EADocType;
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
        public event GetOptionalAttachmentModelCompletedEventHandler GetOptionalAttachmentModelCompleted;

        /// <remarks/>
        public event GetFullAttachmentModelsCompletedEventHandler GetFullAttachmentModelsCompleted;

        /// <remarks/>
        public event GetTypePrintModelsCompletedEventHandler GetTypePrintModelsCompleted;
        
        /// <remarks/>
        public event SaveTypePrintModelCompletedEventHandler SaveTypePrintModelCompleted;
        
        /// <remarks/>
        public event DeletePrintModelCompletedEventHandler DeletePrintModelCompleted;
        
        /// <remarks/>
        public event TypesRootIdCompletedEventHandler TypesRootIdCompleted;
        
        /// <remarks/>
        public event PraticsTypeRootIdCompletedEventHandler PraticsTypeRootIdCompleted;
        
        /// <remarks/>
        public event DocumentsTypeRootIdCompletedEventHandler DocumentsTypeRootIdCompleted;
        
        /// <remarks/>
        public event AttachTypeRootIdCompletedEventHandler AttachTypeRootIdCompleted;
        
        /// <remarks/>
        public event GetObjTypeDetailsCompletedEventHandler GetObjTypeDetailsCompleted;
        
        /// <remarks/>
        public event GetObjTypeDetailsByCatIdCompletedEventHandler GetObjTypeDetailsByCatIdCompleted;
        
        /// <remarks/>
        public event GetObjTypeContentCompletedEventHandler GetObjTypeContentCompleted;
        
        /// <remarks/>
        public event SetObjTypeContentCompletedEventHandler SetObjTypeContentCompleted;

        /// <remarks/>
        public event SimpleAttachIdCompletedEventHandler SimpleAttachIdCompleted;

        /// <remarks/>
        public event GetDocumentTypesFilteredListCompletedEventHandler GetDocumentTypesFilteredListCompleted;

        /// <remarks/>
        public event GetDocumentTypesEqualNoModifiableCompletedEventHandler GetDocumentTypesEqualNoModifiableCompleted;

        /// <remarks/>
        public event GetCurrentEDocVersionCompletedEventHandler GetCurrentEDocVersionCompleted;
        
        /// <remarks/>
        public event GetCurrentEDocConfigCompletedEventHandler GetCurrentEDocConfigCompleted;
        
        /// <remarks/>
        public event TestServiceCompletedEventHandler TestServiceCompleted;
        
        /// <remarks/>
        public event GetCurrentBrandDataCompletedEventHandler GetCurrentBrandDataCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetOptionalAttachmentModel", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetOptionalAttachmentModel(string securityToken, string xmlDocumentIstance, out System.Guid[] attachmentsGuid, out string[] attachmentsName) {
            object[] results = this.Invoke("GetOptionalAttachmentModel", new object[] {
                        securityToken,
                        xmlDocumentIstance});
            attachmentsGuid = ((System.Guid[])(results[1]));
            attachmentsName = ((string[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOptionalAttachmentModel(string securityToken, string xmlDocumentIstance, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOptionalAttachmentModel", new object[] {
                        securityToken,
                        xmlDocumentIstance}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetOptionalAttachmentModel(System.IAsyncResult asyncResult, out System.Guid[] attachmentsGuid, out string[] attachmentsName) {
            object[] results = this.EndInvoke(asyncResult);
            attachmentsGuid = ((System.Guid[])(results[1]));
            attachmentsName = ((string[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetOptionalAttachmentModelAsync(string securityToken, string xmlDocumentIstance) {
            this.GetOptionalAttachmentModelAsync(securityToken, xmlDocumentIstance, null);
        }
        
        /// <remarks/>
        public void GetOptionalAttachmentModelAsync(string securityToken, string xmlDocumentIstance, object userState) {
            if ((this.GetOptionalAttachmentModelOperationCompleted == null)) {
                this.GetOptionalAttachmentModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionalAttachmentModelOperationCompleted);
            }
            this.InvokeAsync("GetOptionalAttachmentModel", new object[] {
                        securityToken,
                        xmlDocumentIstance}, this.GetOptionalAttachmentModelOperationCompleted, userState);
        }
        
        private void OnGetOptionalAttachmentModelOperationCompleted(object arg) {
            if ((this.GetOptionalAttachmentModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOptionalAttachmentModelCompleted(this, new GetOptionalAttachmentModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetFullAttachmentModels", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetFullAttachmentModels(string securityToken, out System.Guid[] attachmentsGuid, out string[] attachmentsName, out System.Guid[] docTypeIstCategory, out string[] docTypeName, out bool[] optionalFlags) {
            object[] results = this.Invoke("GetFullAttachmentModels", new object[] {
                        securityToken});
            attachmentsGuid = ((System.Guid[])(results[1]));
            attachmentsName = ((string[])(results[2]));
            docTypeIstCategory = ((System.Guid[])(results[3]));
            docTypeName = ((string[])(results[4]));
            optionalFlags = ((bool[])(results[5]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFullAttachmentModels(string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFullAttachmentModels", new object[] {
                        securityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetFullAttachmentModels(System.IAsyncResult asyncResult, out System.Guid[] attachmentsGuid, out string[] attachmentsName, out System.Guid[] docTypeIstCategory, out string[] docTypeName, out bool[] optionalFlags) {
            object[] results = this.EndInvoke(asyncResult);
            attachmentsGuid = ((System.Guid[])(results[1]));
            attachmentsName = ((string[])(results[2]));
            docTypeIstCategory = ((System.Guid[])(results[3]));
            docTypeName = ((string[])(results[4]));
            optionalFlags = ((bool[])(results[5]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetFullAttachmentModelsAsync(string securityToken) {
            this.GetFullAttachmentModelsAsync(securityToken, null);
        }
        
        /// <remarks/>
        public void GetFullAttachmentModelsAsync(string securityToken, object userState) {
            if ((this.GetFullAttachmentModelsOperationCompleted == null)) {
                this.GetFullAttachmentModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFullAttachmentModelsOperationCompleted);
            }
            this.InvokeAsync("GetFullAttachmentModels", new object[] {
                        securityToken}, this.GetFullAttachmentModelsOperationCompleted, userState);
        }
        
        private void OnGetFullAttachmentModelsOperationCompleted(object arg) {
            if ((this.GetFullAttachmentModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFullAttachmentModelsCompleted(this, new GetFullAttachmentModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetTypePrintModels", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetTypePrintModels(System.Guid objectTypeCategoryId, out string printModelListXmlSerialized) {
            object[] results = this.Invoke("GetTypePrintModels", new object[] {
                        objectTypeCategoryId});
            printModelListXmlSerialized = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTypePrintModels(System.Guid objectTypeCategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTypePrintModels", new object[] {
                        objectTypeCategoryId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetTypePrintModels(System.IAsyncResult asyncResult, out string printModelListXmlSerialized) {
            object[] results = this.EndInvoke(asyncResult);
            printModelListXmlSerialized = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetTypePrintModelsAsync(System.Guid objectTypeCategoryId) {
            this.GetTypePrintModelsAsync(objectTypeCategoryId, null);
        }
        
        /// <remarks/>
        public void GetTypePrintModelsAsync(System.Guid objectTypeCategoryId, object userState) {
            if ((this.GetTypePrintModelsOperationCompleted == null)) {
                this.GetTypePrintModelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTypePrintModelsOperationCompleted);
            }
            this.InvokeAsync("GetTypePrintModels", new object[] {
                        objectTypeCategoryId}, this.GetTypePrintModelsOperationCompleted, userState);
        }
        
        private void OnGetTypePrintModelsOperationCompleted(object arg) {
            if ((this.GetTypePrintModelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTypePrintModelsCompleted(this, new GetTypePrintModelsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/SaveTypePrintModel", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SaveTypePrintModel(System.Guid objectTypeCategoryId, string printModelXmlSerialized) {
            object[] results = this.Invoke("SaveTypePrintModel", new object[] {
                        objectTypeCategoryId,
                        printModelXmlSerialized});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveTypePrintModel(System.Guid objectTypeCategoryId, string printModelXmlSerialized, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveTypePrintModel", new object[] {
                        objectTypeCategoryId,
                        printModelXmlSerialized}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSaveTypePrintModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SaveTypePrintModelAsync(System.Guid objectTypeCategoryId, string printModelXmlSerialized) {
            this.SaveTypePrintModelAsync(objectTypeCategoryId, printModelXmlSerialized, null);
        }
        
        /// <remarks/>
        public void SaveTypePrintModelAsync(System.Guid objectTypeCategoryId, string printModelXmlSerialized, object userState) {
            if ((this.SaveTypePrintModelOperationCompleted == null)) {
                this.SaveTypePrintModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTypePrintModelOperationCompleted);
            }
            this.InvokeAsync("SaveTypePrintModel", new object[] {
                        objectTypeCategoryId,
                        printModelXmlSerialized}, this.SaveTypePrintModelOperationCompleted, userState);
        }
        
        private void OnSaveTypePrintModelOperationCompleted(object arg) {
            if ((this.SaveTypePrintModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTypePrintModelCompleted(this, new SaveTypePrintModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/DeletePrintModel", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeletePrintModel(System.Guid printModelIdToDelete) {
            object[] results = this.Invoke("DeletePrintModel", new object[] {
                        printModelIdToDelete});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePrintModel(System.Guid printModelIdToDelete, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePrintModel", new object[] {
                        printModelIdToDelete}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeletePrintModel(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeletePrintModelAsync(System.Guid printModelIdToDelete) {
            this.DeletePrintModelAsync(printModelIdToDelete, null);
        }
        
        /// <remarks/>
        public void DeletePrintModelAsync(System.Guid printModelIdToDelete, object userState) {
            if ((this.DeletePrintModelOperationCompleted == null)) {
                this.DeletePrintModelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePrintModelOperationCompleted);
            }
            this.InvokeAsync("DeletePrintModel", new object[] {
                        printModelIdToDelete}, this.DeletePrintModelOperationCompleted, userState);
        }
        
        private void OnDeletePrintModelOperationCompleted(object arg) {
            if ((this.DeletePrintModelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePrintModelCompleted(this, new DeletePrintModelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/TypesRootId", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid TypesRootId() {
            object[] results = this.Invoke("TypesRootId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTypesRootId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TypesRootId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndTypesRootId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void TypesRootIdAsync() {
            this.TypesRootIdAsync(null);
        }
        
        /// <remarks/>
        public void TypesRootIdAsync(object userState) {
            if ((this.TypesRootIdOperationCompleted == null)) {
                this.TypesRootIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTypesRootIdOperationCompleted);
            }
            this.InvokeAsync("TypesRootId", new object[0], this.TypesRootIdOperationCompleted, userState);
        }
        
        private void OnTypesRootIdOperationCompleted(object arg) {
            if ((this.TypesRootIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TypesRootIdCompleted(this, new TypesRootIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/PraticsTypeRootId", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid PraticsTypeRootId() {
            object[] results = this.Invoke("PraticsTypeRootId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPraticsTypeRootId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PraticsTypeRootId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndPraticsTypeRootId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void PraticsTypeRootIdAsync() {
            this.PraticsTypeRootIdAsync(null);
        }
        
        /// <remarks/>
        public void PraticsTypeRootIdAsync(object userState) {
            if ((this.PraticsTypeRootIdOperationCompleted == null)) {
                this.PraticsTypeRootIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPraticsTypeRootIdOperationCompleted);
            }
            this.InvokeAsync("PraticsTypeRootId", new object[0], this.PraticsTypeRootIdOperationCompleted, userState);
        }
        
        private void OnPraticsTypeRootIdOperationCompleted(object arg) {
            if ((this.PraticsTypeRootIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PraticsTypeRootIdCompleted(this, new PraticsTypeRootIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/DocumentsTypeRootId", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid DocumentsTypeRootId() {
            object[] results = this.Invoke("DocumentsTypeRootId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDocumentsTypeRootId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DocumentsTypeRootId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndDocumentsTypeRootId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void DocumentsTypeRootIdAsync() {
            this.DocumentsTypeRootIdAsync(null);
        }
        
        /// <remarks/>
        public void DocumentsTypeRootIdAsync(object userState) {
            if ((this.DocumentsTypeRootIdOperationCompleted == null)) {
                this.DocumentsTypeRootIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDocumentsTypeRootIdOperationCompleted);
            }
            this.InvokeAsync("DocumentsTypeRootId", new object[0], this.DocumentsTypeRootIdOperationCompleted, userState);
        }
        
        private void OnDocumentsTypeRootIdOperationCompleted(object arg) {
            if ((this.DocumentsTypeRootIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DocumentsTypeRootIdCompleted(this, new DocumentsTypeRootIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/AttachTypeRootId", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid AttachTypeRootId() {
            object[] results = this.Invoke("AttachTypeRootId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAttachTypeRootId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AttachTypeRootId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndAttachTypeRootId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void AttachTypeRootIdAsync() {
            this.AttachTypeRootIdAsync(null);
        }
        
        /// <remarks/>
        public void AttachTypeRootIdAsync(object userState) {
            if ((this.AttachTypeRootIdOperationCompleted == null)) {
                this.AttachTypeRootIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAttachTypeRootIdOperationCompleted);
            }
            this.InvokeAsync("AttachTypeRootId", new object[0], this.AttachTypeRootIdOperationCompleted, userState);
        }
        
        private void OnAttachTypeRootIdOperationCompleted(object arg) {
            if ((this.AttachTypeRootIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AttachTypeRootIdCompleted(this, new AttachTypeRootIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetObjTypeDetails", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetObjTypeDetails(System.Guid objTypeCategoryId, string securityToken, out string objectTypeName, out string xmlObjTypeStruct, out bool errorPresent, out string userMessages, out string errorCode) {
            object[] results = this.Invoke("GetObjTypeDetails", new object[] {
                        objTypeCategoryId,
                        securityToken});
            objectTypeName = ((string)(results[1]));
            xmlObjTypeStruct = ((string)(results[2]));
            errorPresent = ((bool)(results[3]));
            userMessages = ((string)(results[4]));
            errorCode = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetObjTypeDetails(System.Guid objTypeCategoryId, string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetObjTypeDetails", new object[] {
                        objTypeCategoryId,
                        securityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetObjTypeDetails(System.IAsyncResult asyncResult, out string objectTypeName, out string xmlObjTypeStruct, out bool errorPresent, out string userMessages, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            objectTypeName = ((string)(results[1]));
            xmlObjTypeStruct = ((string)(results[2]));
            errorPresent = ((bool)(results[3]));
            userMessages = ((string)(results[4]));
            errorCode = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjTypeDetailsAsync(System.Guid objTypeCategoryId, string securityToken) {
            this.GetObjTypeDetailsAsync(objTypeCategoryId, securityToken, null);
        }
        
        /// <remarks/>
        public void GetObjTypeDetailsAsync(System.Guid objTypeCategoryId, string securityToken, object userState) {
            if ((this.GetObjTypeDetailsOperationCompleted == null)) {
                this.GetObjTypeDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjTypeDetailsOperationCompleted);
            }
            this.InvokeAsync("GetObjTypeDetails", new object[] {
                        objTypeCategoryId,
                        securityToken}, this.GetObjTypeDetailsOperationCompleted, userState);
        }
        
        private void OnGetObjTypeDetailsOperationCompleted(object arg) {
            if ((this.GetObjTypeDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjTypeDetailsCompleted(this, new GetObjTypeDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetObjTypeDetailsByCatId", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetObjTypeDetailsByCatId(System.Guid objTypeCategoryId, string securityToken, out string objectTypeName, out string xmlObjTypeStruct, out bool errorPresent, out string userMessages, out string errorCode) {
            object[] results = this.Invoke("GetObjTypeDetailsByCatId", new object[] {
                        objTypeCategoryId,
                        securityToken});
            objectTypeName = ((string)(results[1]));
            xmlObjTypeStruct = ((string)(results[2]));
            errorPresent = ((bool)(results[3]));
            userMessages = ((string)(results[4]));
            errorCode = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetObjTypeDetailsByCatId(System.Guid objTypeCategoryId, string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetObjTypeDetailsByCatId", new object[] {
                        objTypeCategoryId,
                        securityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetObjTypeDetailsByCatId(System.IAsyncResult asyncResult, out string objectTypeName, out string xmlObjTypeStruct, out bool errorPresent, out string userMessages, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            objectTypeName = ((string)(results[1]));
            xmlObjTypeStruct = ((string)(results[2]));
            errorPresent = ((bool)(results[3]));
            userMessages = ((string)(results[4]));
            errorCode = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjTypeDetailsByCatIdAsync(System.Guid objTypeCategoryId, string securityToken) {
            this.GetObjTypeDetailsByCatIdAsync(objTypeCategoryId, securityToken, null);
        }
        
        /// <remarks/>
        public void GetObjTypeDetailsByCatIdAsync(System.Guid objTypeCategoryId, string securityToken, object userState) {
            if ((this.GetObjTypeDetailsByCatIdOperationCompleted == null)) {
                this.GetObjTypeDetailsByCatIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjTypeDetailsByCatIdOperationCompleted);
            }
            this.InvokeAsync("GetObjTypeDetailsByCatId", new object[] {
                        objTypeCategoryId,
                        securityToken}, this.GetObjTypeDetailsByCatIdOperationCompleted, userState);
        }
        
        private void OnGetObjTypeDetailsByCatIdOperationCompleted(object arg) {
            if ((this.GetObjTypeDetailsByCatIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjTypeDetailsByCatIdCompleted(this, new GetObjTypeDetailsByCatIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetObjTypeContent", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetObjTypeContent(System.Guid objTypeId, string securityToken, out string name, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] contentModelAttached, out bool errorPresent, out string userMessage, out string errorCode) {
            object[] results = this.Invoke("GetObjTypeContent", new object[] {
                        objTypeId,
                        securityToken});
            name = ((string)(results[1]));
            contentModelAttached = ((byte[])(results[2]));
            errorPresent = ((bool)(results[3]));
            userMessage = ((string)(results[4]));
            errorCode = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetObjTypeContent(System.Guid objTypeId, string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetObjTypeContent", new object[] {
                        objTypeId,
                        securityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetObjTypeContent(System.IAsyncResult asyncResult, out string name, out byte[] contentModelAttached, out bool errorPresent, out string userMessage, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            name = ((string)(results[1]));
            contentModelAttached = ((byte[])(results[2]));
            errorPresent = ((bool)(results[3]));
            userMessage = ((string)(results[4]));
            errorCode = ((string)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetObjTypeContentAsync(System.Guid objTypeId, string securityToken) {
            this.GetObjTypeContentAsync(objTypeId, securityToken, null);
        }
        
        /// <remarks/>
        public void GetObjTypeContentAsync(System.Guid objTypeId, string securityToken, object userState) {
            if ((this.GetObjTypeContentOperationCompleted == null)) {
                this.GetObjTypeContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjTypeContentOperationCompleted);
            }
            this.InvokeAsync("GetObjTypeContent", new object[] {
                        objTypeId,
                        securityToken}, this.GetObjTypeContentOperationCompleted, userState);
        }
        
        private void OnGetObjTypeContentOperationCompleted(object arg) {
            if ((this.GetObjTypeContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjTypeContentCompleted(this, new GetObjTypeContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/SetObjTypeContent", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SetObjTypeContent(System.Guid objTypeId, string securityToken, string newObjectName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contentModelAttached, out bool errorPresent, out string userMessage, out string errorCode) {
            object[] results = this.Invoke("SetObjTypeContent", new object[] {
                        objTypeId,
                        securityToken,
                        newObjectName,
                        contentModelAttached});
            errorPresent = ((bool)(results[1]));
            userMessage = ((string)(results[2]));
            errorCode = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetObjTypeContent(System.Guid objTypeId, string securityToken, string newObjectName, byte[] contentModelAttached, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetObjTypeContent", new object[] {
                        objTypeId,
                        securityToken,
                        newObjectName,
                        contentModelAttached}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndSetObjTypeContent(System.IAsyncResult asyncResult, out bool errorPresent, out string userMessage, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorPresent = ((bool)(results[1]));
            userMessage = ((string)(results[2]));
            errorCode = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void SetObjTypeContentAsync(System.Guid objTypeId, string securityToken, string newObjectName, byte[] contentModelAttached) {
            this.SetObjTypeContentAsync(objTypeId, securityToken, newObjectName, contentModelAttached, null);
        }
        
        /// <remarks/>
        public void SetObjTypeContentAsync(System.Guid objTypeId, string securityToken, string newObjectName, byte[] contentModelAttached, object userState) {
            if ((this.SetObjTypeContentOperationCompleted == null)) {
                this.SetObjTypeContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetObjTypeContentOperationCompleted);
            }
            this.InvokeAsync("SetObjTypeContent", new object[] {
                        objTypeId,
                        securityToken,
                        newObjectName,
                        contentModelAttached}, this.SetObjTypeContentOperationCompleted, userState);
        }
        
        private void OnSetObjTypeContentOperationCompleted(object arg) {
            if ((this.SetObjTypeContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetObjTypeContentCompleted(this, new SetObjTypeContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/SimpleAttachId", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid SimpleAttachId() {
            object[] results = this.Invoke("SimpleAttachId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSimpleAttachId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SimpleAttachId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndSimpleAttachId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void SimpleAttachIdAsync() {
            this.SimpleAttachIdAsync(null);
        }
        
        /// <remarks/>
        public void SimpleAttachIdAsync(object userState) {
            if ((this.SimpleAttachIdOperationCompleted == null)) {
                this.SimpleAttachIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSimpleAttachIdOperationCompleted);
            }
            this.InvokeAsync("SimpleAttachId", new object[0], this.SimpleAttachIdOperationCompleted, userState);
        }
        
        private void OnSimpleAttachIdOperationCompleted(object arg) {
            if ((this.SimpleAttachIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SimpleAttachIdCompleted(this, new SimpleAttachIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetDocumentTypesFilteredList", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetDocumentTypesFilteredList(string securityToken, string filterGroupXML, out string objResultXml, out bool errorPresent, out string userMessage) {
            object[] results = this.Invoke("GetDocumentTypesFilteredList", new object[] {
                        securityToken,
                        filterGroupXML});
            objResultXml = ((string)(results[1]));
            errorPresent = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentTypesFilteredList(string securityToken, string filterGroupXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTypesFilteredList", new object[] {
                        securityToken,
                        filterGroupXML}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetDocumentTypesFilteredList(System.IAsyncResult asyncResult, out string objResultXml, out bool errorPresent, out string userMessage) {
            object[] results = this.EndInvoke(asyncResult);
            objResultXml = ((string)(results[1]));
            errorPresent = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentTypesFilteredListAsync(string securityToken, string filterGroupXML) {
            this.GetDocumentTypesFilteredListAsync(securityToken, filterGroupXML, null);
        }
        
        /// <remarks/>
        public void GetDocumentTypesFilteredListAsync(string securityToken, string filterGroupXML, object userState) {
            if ((this.GetDocumentTypesFilteredListOperationCompleted == null)) {
                this.GetDocumentTypesFilteredListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentTypesFilteredListOperationCompleted);
            }
            this.InvokeAsync("GetDocumentTypesFilteredList", new object[] {
                        securityToken,
                        filterGroupXML}, this.GetDocumentTypesFilteredListOperationCompleted, userState);
        }
        
        private void OnGetDocumentTypesFilteredListOperationCompleted(object arg) {
            if ((this.GetDocumentTypesFilteredListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentTypesFilteredListCompleted(this, new GetDocumentTypesFilteredListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetDocumentTypesEqualNoModifiable", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetDocumentTypesEqualNoModifiable(string securityToken, out string objResultXml, out bool errorPresent, out string userMessage) {
            object[] results = this.Invoke("GetDocumentTypesEqualNoModifiable", new object[] {
                        securityToken});
            objResultXml = ((string)(results[1]));
            errorPresent = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentTypesEqualNoModifiable(string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTypesEqualNoModifiable", new object[] {
                        securityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetDocumentTypesEqualNoModifiable(System.IAsyncResult asyncResult, out string objResultXml, out bool errorPresent, out string userMessage) {
            object[] results = this.EndInvoke(asyncResult);
            objResultXml = ((string)(results[1]));
            errorPresent = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentTypesEqualNoModifiableAsync(string securityToken) {
            this.GetDocumentTypesEqualNoModifiableAsync(securityToken, null);
        }
        
        /// <remarks/>
        public void GetDocumentTypesEqualNoModifiableAsync(string securityToken, object userState) {
            if ((this.GetDocumentTypesEqualNoModifiableOperationCompleted == null)) {
                this.GetDocumentTypesEqualNoModifiableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentTypesEqualNoModifiableOperationCompleted);
            }
            this.InvokeAsync("GetDocumentTypesEqualNoModifiable", new object[] {
                        securityToken}, this.GetDocumentTypesEqualNoModifiableOperationCompleted, userState);
        }
        
        private void OnGetDocumentTypesEqualNoModifiableOperationCompleted(object arg) {
            if ((this.GetDocumentTypesEqualNoModifiableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentTypesEqualNoModifiableCompleted(this, new GetDocumentTypesEqualNoModifiableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetCurrentEDocVersion", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCurrentEDocVersion(out Version eDocCurrentVersion, out int majorRel, out int minorRel, out int buildNumber, out int revision) {
            object[] results = this.Invoke("GetCurrentEDocVersion", new object[0]);
            eDocCurrentVersion = ((Version)(results[1]));
            majorRel = ((int)(results[2]));
            minorRel = ((int)(results[3]));
            buildNumber = ((int)(results[4]));
            revision = ((int)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentEDocVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentEDocVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetCurrentEDocVersion(System.IAsyncResult asyncResult, out Version eDocCurrentVersion, out int majorRel, out int minorRel, out int buildNumber, out int revision) {
            object[] results = this.EndInvoke(asyncResult);
            eDocCurrentVersion = ((Version)(results[1]));
            majorRel = ((int)(results[2]));
            minorRel = ((int)(results[3]));
            buildNumber = ((int)(results[4]));
            revision = ((int)(results[5]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentEDocVersionAsync() {
            this.GetCurrentEDocVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentEDocVersionAsync(object userState) {
            if ((this.GetCurrentEDocVersionOperationCompleted == null)) {
                this.GetCurrentEDocVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentEDocVersionOperationCompleted);
            }
            this.InvokeAsync("GetCurrentEDocVersion", new object[0], this.GetCurrentEDocVersionOperationCompleted, userState);
        }
        
        private void OnGetCurrentEDocVersionOperationCompleted(object arg) {
            if ((this.GetCurrentEDocVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentEDocVersionCompleted(this, new GetCurrentEDocVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetCurrentEDocConfig", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentEDocConfig() {
            object[] results = this.Invoke("GetCurrentEDocConfig", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentEDocConfig(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentEDocConfig", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetCurrentEDocConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentEDocConfigAsync() {
            this.GetCurrentEDocConfigAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentEDocConfigAsync(object userState) {
            if ((this.GetCurrentEDocConfigOperationCompleted == null)) {
                this.GetCurrentEDocConfigOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentEDocConfigOperationCompleted);
            }
            this.InvokeAsync("GetCurrentEDocConfig", new object[0], this.GetCurrentEDocConfigOperationCompleted, userState);
        }
        
        private void OnGetCurrentEDocConfigOperationCompleted(object arg) {
            if ((this.GetCurrentEDocConfigCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentEDocConfigCompleted(this, new GetCurrentEDocConfigCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/TestService", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TestService(int testLevel) {
            object[] results = this.Invoke("TestService", new object[] {
                        testLevel});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestService(int testLevel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestService", new object[] {
                        testLevel}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndTestService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void TestServiceAsync(int testLevel) {
            this.TestServiceAsync(testLevel, null);
        }
        
        /// <remarks/>
        public void TestServiceAsync(int testLevel, object userState) {
            if ((this.TestServiceOperationCompleted == null)) {
                this.TestServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestServiceOperationCompleted);
            }
            this.InvokeAsync("TestService", new object[] {
                        testLevel}, this.TestServiceOperationCompleted, userState);
        }
        
        private void OnTestServiceOperationCompleted(object arg) {
            if ((this.TestServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestServiceCompleted(this, new TestServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocType/GetCurrentBrandData", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocType", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocType", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCurrentBrandData(out string brandCode, out string brandCodeName, out string brandProdCode, out string brandProdName, out bool errorPresent, out string userMessages, out string errorCode) {
            object[] results = this.Invoke("GetCurrentBrandData", new object[0]);
            brandCode = ((string)(results[1]));
            brandCodeName = ((string)(results[2]));
            brandProdCode = ((string)(results[3]));
            brandProdName = ((string)(results[4]));
            errorPresent = ((bool)(results[5]));
            userMessages = ((string)(results[6]));
            errorCode = ((string)(results[7]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCurrentBrandData(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentBrandData", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndGetCurrentBrandData(System.IAsyncResult asyncResult, out string brandCode, out string brandCodeName, out string brandProdCode, out string brandProdName, out bool errorPresent, out string userMessages, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            brandCode = ((string)(results[1]));
            brandCodeName = ((string)(results[2]));
            brandProdCode = ((string)(results[3]));
            brandProdName = ((string)(results[4]));
            errorPresent = ((bool)(results[5]));
            userMessages = ((string)(results[6]));
            errorCode = ((string)(results[7]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void GetCurrentBrandDataAsync() {
            this.GetCurrentBrandDataAsync(null);
        }
        
        /// <remarks/>
        public void GetCurrentBrandDataAsync(object userState) {
            if ((this.GetCurrentBrandDataOperationCompleted == null)) {
                this.GetCurrentBrandDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentBrandDataOperationCompleted);
            }
            this.InvokeAsync("GetCurrentBrandData", new object[0], this.GetCurrentBrandDataOperationCompleted, userState);
        }
        
        private void OnGetCurrentBrandDataOperationCompleted(object arg) {
            if ((this.GetCurrentBrandDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentBrandDataCompleted(this, new GetCurrentBrandDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
}
