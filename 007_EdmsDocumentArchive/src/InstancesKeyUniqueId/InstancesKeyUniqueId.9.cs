namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="instancesKeyUniqueIdSoap", Namespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStatusK" +
            "U", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetCheckOutStatusKU(string securityToken, string keyUnique, bool checkOutStatus, bool recursive, string description) {
            object[] results = this.Invoke("SetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        checkOutStatus,
                        recursive,
                        description});
            return ((WsResultData)(results[0]));
        }

        public System.IAsyncResult BeginSetCheckOutStatusKU(string securityToken, string keyUnique, bool checkOutStatus, bool recursive, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        checkOutStatus,
                        recursive,
                        description}, callback, asyncState);
        }

        public WsResultData EndSetCheckOutStatusKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }

        public void SetCheckOutStatusKUAsync(string securityToken, string keyUnique, bool checkOutStatus, bool recursive, string description) {
            this.SetCheckOutStatusKUAsync(securityToken, keyUnique, checkOutStatus, recursive, description, null);
        }

        public void SetCheckOutStatusKUAsync(string securityToken, string keyUnique, bool checkOutStatus, bool recursive, string description, object userState) {
            if ((this.SetCheckOutStatusKUOperationCompleted == null)) {
                this.SetCheckOutStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutStatusKUOperationCompleted);
            }
            this.InvokeAsync("SetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        checkOutStatus,
                        recursive,
                        description}, this.SetCheckOutStatusKUOperationCompleted, userState);
        }

        private void OnSetCheckOutStatusKUOperationCompleted(object arg) {
            if ((this.SetCheckOutStatusKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutStatusKUCompleted(this, new SetCheckOutStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStatusA" +
            "ttach", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetCheckOutStatusAttach(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, string description) {
            object[] results = this.Invoke("SetCheckOutStatusAttach", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        description});
            return ((WsResultData)(results[0]));
        }

        public System.IAsyncResult BeginSetCheckOutStatusAttach(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCheckOutStatusAttach", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        description}, callback, asyncState);
        }

        public WsResultData EndSetCheckOutStatusAttach(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }

        public void SetCheckOutStatusAttachAsync(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, string description) {
            this.SetCheckOutStatusAttachAsync(securityToken, objIstanceNewDataXml, checkOutStatus, description, null);
        }

        public void SetCheckOutStatusAttachAsync(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, string description, object userState) {
            if ((this.SetCheckOutStatusAttachOperationCompleted == null)) {
                this.SetCheckOutStatusAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutStatusAttachOperationCompleted);
            }
            this.InvokeAsync("SetCheckOutStatusAttach", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        description}, this.SetCheckOutStatusAttachOperationCompleted, userState);
        }

        private void OnSetCheckOutStatusAttachOperationCompleted(object arg) {
            if ((this.SetCheckOutStatusAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutStatusAttachCompleted(this, new SetCheckOutStatusAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStatusA" +
            "ttachKU", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetCheckOutStatusAttachKU(string securityToken, string keyUnique, int keyLink, bool checkOutStatus, string description) {
            object[] results = this.Invoke("SetCheckOutStatusAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink,
                        checkOutStatus,
                        description});
            return ((WsResultData)(results[0]));
        }

        public System.IAsyncResult BeginSetCheckOutStatusAttachKU(string securityToken, string keyUnique, int keyLink, bool checkOutStatus, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCheckOutStatusAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink,
                        checkOutStatus,
                        description}, callback, asyncState);
        }

        public WsResultData EndSetCheckOutStatusAttachKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }

        public void SetCheckOutStatusAttachKUAsync(string securityToken, string keyUnique, int keyLink, bool checkOutStatus, string description) {
            this.SetCheckOutStatusAttachKUAsync(securityToken, keyUnique, keyLink, checkOutStatus, description, null);
        }

        public void SetCheckOutStatusAttachKUAsync(string securityToken, string keyUnique, int keyLink, bool checkOutStatus, string description, object userState) {
            if ((this.SetCheckOutStatusAttachKUOperationCompleted == null)) {
                this.SetCheckOutStatusAttachKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutStatusAttachKUOperationCompleted);
            }
            this.InvokeAsync("SetCheckOutStatusAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink,
                        checkOutStatus,
                        description}, this.SetCheckOutStatusAttachKUOperationCompleted, userState);
        }

        private void OnSetCheckOutStatusAttachKUOperationCompleted(object arg) {
            if ((this.SetCheckOutStatusAttachKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutStatusAttachKUCompleted(this, new SetCheckOutStatusAttachKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/RequestObjectUser" +
            "Validate", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData RequestObjectUserValidate(string securityToken, string keyUnique, out bool validated) {
            object[] results = this.Invoke("RequestObjectUserValidate", new object[] {
                        securityToken,
                        keyUnique});
            validated = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }

        public System.IAsyncResult BeginRequestObjectUserValidate(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestObjectUserValidate", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }

        public WsResultData EndRequestObjectUserValidate(System.IAsyncResult asyncResult, out bool validated) {
            object[] results = this.EndInvoke(asyncResult);
            validated = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }

        public void RequestObjectUserValidateAsync(string securityToken, string keyUnique) {
            this.RequestObjectUserValidateAsync(securityToken, keyUnique, null);
        }

        public void RequestObjectUserValidateAsync(string securityToken, string keyUnique, object userState) {
            if ((this.RequestObjectUserValidateOperationCompleted == null)) {
                this.RequestObjectUserValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestObjectUserValidateOperationCompleted);
            }
            this.InvokeAsync("RequestObjectUserValidate", new object[] {
                        securityToken,
                        keyUnique}, this.RequestObjectUserValidateOperationCompleted, userState);
        }

        private void OnRequestObjectUserValidateOperationCompleted(object arg) {
            if ((this.RequestObjectUserValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestObjectUserValidateCompleted(this, new RequestObjectUserValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/RootIstancesId", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootIstancesId() {
            object[] results = this.Invoke("RootIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }

        public System.IAsyncResult BeginRootIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootIstancesId", new object[0], callback, asyncState);
        }

        public System.Guid EndRootIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }

        public void RootIstancesIdAsync() {
            this.RootIstancesIdAsync(null);
        }

        public void RootIstancesIdAsync(object userState) {
            if ((this.RootIstancesIdOperationCompleted == null)) {
                this.RootIstancesIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRootIstancesIdOperationCompleted);
            }
            this.InvokeAsync("RootIstancesId", new object[0], this.RootIstancesIdOperationCompleted, userState);
        }

        private void OnRootIstancesIdOperationCompleted(object arg) {
            if ((this.RootIstancesIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RootIstancesIdCompleted(this, new RootIstancesIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/RootPraticsIstan" +
            "cesId", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootPraticsIstancesId() {
            object[] results = this.Invoke("RootPraticsIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }

        public System.IAsyncResult BeginRootPraticsIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootPraticsIstancesId", new object[0], callback, asyncState);
        }

        public System.Guid EndRootPraticsIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }

        public void RootPraticsIstancesIdAsync() {
            this.RootPraticsIstancesIdAsync(null);
        }

        public void RootPraticsIstancesIdAsync(object userState) {
            if ((this.RootPraticsIstancesIdOperationCompleted == null)) {
                this.RootPraticsIstancesIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRootPraticsIstancesIdOperationCompleted);
            }
            this.InvokeAsync("RootPraticsIstancesId", new object[0], this.RootPraticsIstancesIdOperationCompleted, userState);
        }

        private void OnRootPraticsIstancesIdOperationCompleted(object arg) {
            if ((this.RootPraticsIstancesIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RootPraticsIstancesIdCompleted(this, new RootPraticsIstancesIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/RootDocumentsIstance" +
            "sId", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootDocumentsIstancesId() {
            object[] results = this.Invoke("RootDocumentsIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }

        public System.IAsyncResult BeginRootDocumentsIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootDocumentsIstancesId", new object[0], callback, asyncState);
        }

        public System.Guid EndRootDocumentsIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }

        public void RootDocumentsIstancesIdAsync() {
            this.RootDocumentsIstancesIdAsync(null);
        }

        public void RootDocumentsIstancesIdAsync(object userState) {
            if ((this.RootDocumentsIstancesIdOperationCompleted == null)) {
                this.RootDocumentsIstancesIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRootDocumentsIstancesIdOperationCompleted);
            }
            this.InvokeAsync("RootDocumentsIstancesId", new object[0], this.RootDocumentsIstancesIdOperationCompleted, userState);
        }

        private void OnRootDocumentsIstancesIdOperationCompleted(object arg) {
            if ((this.RootDocumentsIstancesIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RootDocumentsIstancesIdCompleted(this, new RootDocumentsIstancesIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/RootAttachIst" +
            "ancesId", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootAttachIstancesId() {
            object[] results = this.Invoke("RootAttachIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }

        public System.IAsyncResult BeginRootAttachIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootAttachIstancesId", new object[0], callback, asyncState);
        }

        public System.Guid EndRootAttachIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }

        public void RootAttachIstancesIdAsync() {
            this.RootAttachIstancesIdAsync(null);
        }

        public void RootAttachIstancesIdAsync(object userState) {
            if ((this.RootAttachIstancesIdOperationCompleted == null)) {
                this.RootAttachIstancesIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRootAttachIstancesIdOperationCompleted);
            }
            this.InvokeAsync("RootAttachIstancesId", new object[0], this.RootAttachIstancesIdOperationCompleted, userState);
        }

        private void OnRootAttachIstancesIdOperationCompleted(object arg) {
            if ((this.RootAttachIstancesIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RootAttachIstancesIdCompleted(this, new RootAttachIstancesIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteCommand", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteCommand(string securityToken, string xmlCommand) {
            object[] results = this.Invoke("ExecuteCommand", new object[] {
                        securityToken,
                        xmlCommand});
            return ((WsResultData)(results[0]));
        }

        public System.IAsyncResult BeginExecuteCommand(string securityToken, string xmlCommand, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteCommand", new object[] {
                        securityToken,
                        xmlCommand}, callback, asyncState);
        }

        public WsResultData EndExecuteCommand(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }

        public void ExecuteCommandAsync(string securityToken, string xmlCommand) {
            this.ExecuteCommandAsync(securityToken, xmlCommand, null);
        }

        public void ExecuteCommandAsync(string securityToken, string xmlCommand, object userState) {
            if ((this.ExecuteCommandOperationCompleted == null)) {
                this.ExecuteCommandOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteCommandOperationCompleted);
            }
            this.InvokeAsync("ExecuteCommand", new object[] {
                        securityToken,
                        xmlCommand}, this.ExecuteCommandOperationCompleted, userState);
        }

        private void OnExecuteCommandOperationCompleted(object arg) {
            if ((this.ExecuteCommandCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteCommandCompleted(this, new ExecuteCommandCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/GetCurrentEDocVersi" +
            "on", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCurrentEDocVersion(out System.Version eDocCurrentVersion, out int majorRel, out int minorRel, out int buildNumber, out int revision) {
            object[] results = this.Invoke("GetCurrentEDocVersion", new object[0]);
            eDocCurrentVersion = ((System.Version)(results[1]));
            majorRel = ((int)(results[2]));
            minorRel = ((int)(results[3]));
            buildNumber = ((int)(results[4]));
            revision = ((int)(results[5]));
            return ((bool)(results[0]));
        }

        public System.IAsyncResult BeginGetCurrentEDocVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentEDocVersion", new object[0], callback, asyncState);
        }

        public bool EndGetCurrentEDocVersion(System.IAsyncResult asyncResult, out System.Version eDocCurrentVersion, out int majorRel, out int minorRel, out int buildNumber, out int revision) {
            object[] results = this.EndInvoke(asyncResult);
            eDocCurrentVersion = ((System.Version)(results[1]));
            majorRel = ((int)(results[2]));
            minorRel = ((int)(results[3]));
            buildNumber = ((int)(results[4]));
            revision = ((int)(results[5]));
            return ((bool)(results[0]));
        }

        public void GetCurrentEDocVersionAsync() {
            this.GetCurrentEDocVersionAsync(null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/GetCurrentEDocConf" +
            "ig", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetCurrentEDocConfig() {
            object[] results = this.Invoke("GetCurrentEDocConfig", new object[0]);
            return ((string)(results[0]));
        }

        public System.IAsyncResult BeginGetCurrentEDocConfig(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentEDocConfig", new object[0], callback, asyncState);
        }

        public string EndGetCurrentEDocConfig(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void GetCurrentEDocConfigAsync() {
            this.GetCurrentEDocConfigAsync(null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/TestService", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int TestService(int testLevel) {
            object[] results = this.Invoke("TestService", new object[] {
                        testLevel});
            return ((int)(results[0]));
        }

        public System.IAsyncResult BeginTestService(int testLevel, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestService", new object[] {
                        testLevel}, callback, asyncState);
        }

        public int EndTestService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }

        public void TestServiceAsync(int testLevel) {
            this.TestServiceAsync(testLevel, null);
        }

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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId/GetCurrentBrandDat" +
            "a", RequestNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docvendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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

        public System.IAsyncResult BeginGetCurrentBrandData(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentBrandData", new object[0], callback, asyncState);
        }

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

        public void GetCurrentBrandDataAsync() {
            this.GetCurrentBrandDataAsync(null);
        }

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

        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
