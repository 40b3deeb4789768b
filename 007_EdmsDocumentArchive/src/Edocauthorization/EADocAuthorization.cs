#pragma warning disable 1591

namespace EdmsDocumentArchive.Edocauthorization {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="EADocAuthorizationSoap", Namespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization")]
    public class EADocAuthorization : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetUserByServerAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubUserByServerAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestServerAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByClearPwdLogOnPackageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByClearPwdAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSubUserByClearPwdAuthorizationIpClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserSubUserByClearPwdAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByClearPwdWithLicenceAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserLicensorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByPwdAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImpersonateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoginUrlWithSecurityTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RevertToSelfOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEncriptedPwdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecTokenByUserPwdAuthorizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentEDocVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentEDocConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBrandDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public EADocAuthorization() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.AlrilixDocumentArchive_localhost_EADocAuthorization;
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
        
        public event GetUserByServerAuthorizationCompletedEventHandler GetUserByServerAuthorizationCompleted;
        
        public event GetSubUserByServerAuthorizationCompletedEventHandler GetSubUserByServerAuthorizationCompleted;
        
        public event TestServerAuthorizationCompletedEventHandler TestServerAuthorizationCompleted;
        
        public event GetUserByClearPwdLogOnPackageCompletedEventHandler GetUserByClearPwdLogOnPackageCompleted;
        
        public event GetUserByClearPwdAuthorizationCompletedEventHandler GetUserByClearPwdAuthorizationCompleted;
        
        public event GetUserSubUserByClearPwdAuthorizationIpClientCompletedEventHandler GetUserSubUserByClearPwdAuthorizationIpClientCompleted;
        
        public event GetUserSubUserByClearPwdAuthorizationCompletedEventHandler GetUserSubUserByClearPwdAuthorizationCompleted;
        
        public event GetUserByClearPwdWithLicenceAuthorizationCompletedEventHandler GetUserByClearPwdWithLicenceAuthorizationCompleted;
        
        public event GetUserLicensorsCompletedEventHandler GetUserLicensorsCompleted;
        
        public event GetUserByPwdAuthorizationCompletedEventHandler GetUserByPwdAuthorizationCompleted;
        
        public event ImpersonateUserCompletedEventHandler ImpersonateUserCompleted;
        
        public event GetLoginUrlWithSecurityTokenCompletedEventHandler GetLoginUrlWithSecurityTokenCompleted;
        
        public event RevertToSelfCompletedEventHandler RevertToSelfCompleted;
        
        public event GetEncriptedPwdCompletedEventHandler GetEncriptedPwdCompleted;
        
        public event GetSecTokenByUserPwdAuthorizationCompletedEventHandler GetSecTokenByUserPwdAuthorizationCompleted;
        
        public event GetCurrentEDocVersionCompletedEventHandler GetCurrentEDocVersionCompleted;
        
        public event GetCurrentEDocConfigCompletedEventHandler GetCurrentEDocConfigCompleted;
        
        public event TestServiceCompletedEventHandler TestServiceCompleted;
        
        public event GetCurrentBrandDataCompletedEventHandler GetCurrentBrandDataCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserByServerAut" +
            "horization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserByServerAuthorization(string userName, out string errorCode) {
            object[] results = this.Invoke("GetUserByServerAuthorization", new object[] {
                        userName});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserByServerAuthorization(string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserByServerAuthorization", new object[] {
                        userName}, callback, asyncState);
        }
        
        public string EndGetUserByServerAuthorization(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserByServerAuthorizationAsync(string userName) {
            this.GetUserByServerAuthorizationAsync(userName, null);
        }
        
        public void GetUserByServerAuthorizationAsync(string userName, object userState) {
            if ((this.GetUserByServerAuthorizationOperationCompleted == null)) {
                this.GetUserByServerAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByServerAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetUserByServerAuthorization", new object[] {
                        userName}, this.GetUserByServerAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetUserByServerAuthorizationOperationCompleted(object arg) {
            if ((this.GetUserByServerAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByServerAuthorizationCompleted(this, new GetUserByServerAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetSubUserByServerAu" +
            "thorization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetSubUserByServerAuthorization(string userName, string subUser, out string securityToken) {
            object[] results = this.Invoke("GetSubUserByServerAuthorization", new object[] {
                        userName,
                        subUser});
            securityToken = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSubUserByServerAuthorization(string userName, string subUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubUserByServerAuthorization", new object[] {
                        userName,
                        subUser}, callback, asyncState);
        }
        
        public WsResultData EndGetSubUserByServerAuthorization(System.IAsyncResult asyncResult, out string securityToken) {
            object[] results = this.EndInvoke(asyncResult);
            securityToken = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetSubUserByServerAuthorizationAsync(string userName, string subUser) {
            this.GetSubUserByServerAuthorizationAsync(userName, subUser, null);
        }
        
        public void GetSubUserByServerAuthorizationAsync(string userName, string subUser, object userState) {
            if ((this.GetSubUserByServerAuthorizationOperationCompleted == null)) {
                this.GetSubUserByServerAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubUserByServerAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetSubUserByServerAuthorization", new object[] {
                        userName,
                        subUser}, this.GetSubUserByServerAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetSubUserByServerAuthorizationOperationCompleted(object arg) {
            if ((this.GetSubUserByServerAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubUserByServerAuthorizationCompleted(this, new GetSubUserByServerAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/TestServerAutho" +
            "rization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestServerAuthorization(string userName, out string securityToken, out bool errorPresent, out string userMessage) {
            object[] results = this.Invoke("TestServerAuthorization", new object[] {
                        userName});
            securityToken = ((string)(results[1]));
            errorPresent = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestServerAuthorization(string userName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestServerAuthorization", new object[] {
                        userName}, callback, asyncState);
        }
        
        public bool EndTestServerAuthorization(System.IAsyncResult asyncResult, out string securityToken, out bool errorPresent, out string userMessage) {
            object[] results = this.EndInvoke(asyncResult);
            securityToken = ((string)(results[1]));
            errorPresent = ((bool)(results[2]));
            userMessage = ((string)(results[3]));
            return ((bool)(results[0]));
        }
        
        public void TestServerAuthorizationAsync(string userName) {
            this.TestServerAuthorizationAsync(userName, null);
        }
        
        public void TestServerAuthorizationAsync(string userName, object userState) {
            if ((this.TestServerAuthorizationOperationCompleted == null)) {
                this.TestServerAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestServerAuthorizationOperationCompleted);
            }
            this.InvokeAsync("TestServerAuthorization", new object[] {
                        userName}, this.TestServerAuthorizationOperationCompleted, userState);
        }
        
        private void OnTestServerAuthorizationOperationCompleted(object arg) {
            if ((this.TestServerAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestServerAuthorizationCompleted(this, new TestServerAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserByClearP" +
            "wdLogOnPackage", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserByClearPwdLogOnPackage(string userName, string clearPassword, string licensor, string childApplication, out string errorCode) {
            object[] results = this.Invoke("GetUserByClearPwdLogOnPackage", new object[] {
                        userName,
                        clearPassword,
                        licensor,
                        childApplication});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserByClearPwdLogOnPackage(string userName, string clearPassword, string licensor, string childApplication, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserByClearPwdLogOnPackage", new object[] {
                        userName,
                        clearPassword,
                        licensor,
                        childApplication}, callback, asyncState);
        }
        
        public string EndGetUserByClearPwdLogOnPackage(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserByClearPwdLogOnPackageAsync(string userName, string clearPassword, string licensor, string childApplication) {
            this.GetUserByClearPwdLogOnPackageAsync(userName, clearPassword, licensor, childApplication, null);
        }
        
        public void GetUserByClearPwdLogOnPackageAsync(string userName, string clearPassword, string licensor, string childApplication, object userState) {
            if ((this.GetUserByClearPwdLogOnPackageOperationCompleted == null)) {
                this.GetUserByClearPwdLogOnPackageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByClearPwdLogOnPackageOperationCompleted);
            }
            this.InvokeAsync("GetUserByClearPwdLogOnPackage", new object[] {
                        userName,
                        clearPassword,
                        licensor,
                        childApplication}, this.GetUserByClearPwdLogOnPackageOperationCompleted, userState);
        }
        
        private void OnGetUserByClearPwdLogOnPackageOperationCompleted(object arg) {
            if ((this.GetUserByClearPwdLogOnPackageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByClearPwdLogOnPackageCompleted(this, new GetUserByClearPwdLogOnPackageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserByClearP" +
            "wdAuthorization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserByClearPwdAuthorization(string userName, string clearPassword, out string errorCode) {
            object[] results = this.Invoke("GetUserByClearPwdAuthorization", new object[] {
                        userName,
                        clearPassword});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserByClearPwdAuthorization(string userName, string clearPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserByClearPwdAuthorization", new object[] {
                        userName,
                        clearPassword}, callback, asyncState);
        }
        
        public string EndGetUserByClearPwdAuthorization(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserByClearPwdAuthorizationAsync(string userName, string clearPassword) {
            this.GetUserByClearPwdAuthorizationAsync(userName, clearPassword, null);
        }
        
        public void GetUserByClearPwdAuthorizationAsync(string userName, string clearPassword, object userState) {
            if ((this.GetUserByClearPwdAuthorizationOperationCompleted == null)) {
                this.GetUserByClearPwdAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByClearPwdAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetUserByClearPwdAuthorization", new object[] {
                        userName,
                        clearPassword}, this.GetUserByClearPwdAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetUserByClearPwdAuthorizationOperationCompleted(object arg) {
            if ((this.GetUserByClearPwdAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByClearPwdAuthorizationCompleted(this, new GetUserByClearPwdAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserSubUserByCle" +
            "arPwdAuthorizationIpClient", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserSubUserByClearPwdAuthorizationIpClient(string userName, string clearPassword, string subuser, string remoteClientIp, out string errorCode) {
            object[] results = this.Invoke("GetUserSubUserByClearPwdAuthorizationIpClient", new object[] {
                        userName,
                        clearPassword,
                        subuser,
                        remoteClientIp});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserSubUserByClearPwdAuthorizationIpClient(string userName, string clearPassword, string subuser, string remoteClientIp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserSubUserByClearPwdAuthorizationIpClient", new object[] {
                        userName,
                        clearPassword,
                        subuser,
                        remoteClientIp}, callback, asyncState);
        }
        
        public string EndGetUserSubUserByClearPwdAuthorizationIpClient(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserSubUserByClearPwdAuthorizationIpClientAsync(string userName, string clearPassword, string subuser, string remoteClientIp) {
            this.GetUserSubUserByClearPwdAuthorizationIpClientAsync(userName, clearPassword, subuser, remoteClientIp, null);
        }
        
        public void GetUserSubUserByClearPwdAuthorizationIpClientAsync(string userName, string clearPassword, string subuser, string remoteClientIp, object userState) {
            if ((this.GetUserSubUserByClearPwdAuthorizationIpClientOperationCompleted == null)) {
                this.GetUserSubUserByClearPwdAuthorizationIpClientOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSubUserByClearPwdAuthorizationIpClientOperationCompleted);
            }
            this.InvokeAsync("GetUserSubUserByClearPwdAuthorizationIpClient", new object[] {
                        userName,
                        clearPassword,
                        subuser,
                        remoteClientIp}, this.GetUserSubUserByClearPwdAuthorizationIpClientOperationCompleted, userState);
        }
        
        private void OnGetUserSubUserByClearPwdAuthorizationIpClientOperationCompleted(object arg) {
            if ((this.GetUserSubUserByClearPwdAuthorizationIpClientCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserSubUserByClearPwdAuthorizationIpClientCompleted(this, new GetUserSubUserByClearPwdAuthorizationIpClientCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserSubUserByCle" +
            "arPwdAuthorization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserSubUserByClearPwdAuthorization(string userName, string clearPassword, string subuser, out string errorCode) {
            object[] results = this.Invoke("GetUserSubUserByClearPwdAuthorization", new object[] {
                        userName,
                        clearPassword,
                        subuser});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserSubUserByClearPwdAuthorization(string userName, string clearPassword, string subuser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserSubUserByClearPwdAuthorization", new object[] {
                        userName,
                        clearPassword,
                        subuser}, callback, asyncState);
        }
        
        public string EndGetUserSubUserByClearPwdAuthorization(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserSubUserByClearPwdAuthorizationAsync(string userName, string clearPassword, string subuser) {
            this.GetUserSubUserByClearPwdAuthorizationAsync(userName, clearPassword, subuser, null);
        }
        
        public void GetUserSubUserByClearPwdAuthorizationAsync(string userName, string clearPassword, string subuser, object userState) {
            if ((this.GetUserSubUserByClearPwdAuthorizationOperationCompleted == null)) {
                this.GetUserSubUserByClearPwdAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserSubUserByClearPwdAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetUserSubUserByClearPwdAuthorization", new object[] {
                        userName,
                        clearPassword,
                        subuser}, this.GetUserSubUserByClearPwdAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetUserSubUserByClearPwdAuthorizationOperationCompleted(object arg) {
            if ((this.GetUserSubUserByClearPwdAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserSubUserByClearPwdAuthorizationCompleted(this, new GetUserSubUserByClearPwdAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserByClearPwdW" +
            "ithLicenceAuthorization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserByClearPwdWithLicenceAuthorization(string userName, string clearPassword, string licensor, out string errorCode) {
            object[] results = this.Invoke("GetUserByClearPwdWithLicenceAuthorization", new object[] {
                        userName,
                        clearPassword,
                        licensor});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserByClearPwdWithLicenceAuthorization(string userName, string clearPassword, string licensor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserByClearPwdWithLicenceAuthorization", new object[] {
                        userName,
                        clearPassword,
                        licensor}, callback, asyncState);
        }
        
        public string EndGetUserByClearPwdWithLicenceAuthorization(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserByClearPwdWithLicenceAuthorizationAsync(string userName, string clearPassword, string licensor) {
            this.GetUserByClearPwdWithLicenceAuthorizationAsync(userName, clearPassword, licensor, null);
        }
        
        public void GetUserByClearPwdWithLicenceAuthorizationAsync(string userName, string clearPassword, string licensor, object userState) {
            if ((this.GetUserByClearPwdWithLicenceAuthorizationOperationCompleted == null)) {
                this.GetUserByClearPwdWithLicenceAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByClearPwdWithLicenceAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetUserByClearPwdWithLicenceAuthorization", new object[] {
                        userName,
                        clearPassword,
                        licensor}, this.GetUserByClearPwdWithLicenceAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetUserByClearPwdWithLicenceAuthorizationOperationCompleted(object arg) {
            if ((this.GetUserByClearPwdWithLicenceAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByClearPwdWithLicenceAuthorizationCompleted(this, new GetUserByClearPwdWithLicenceAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserLicensors", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetUserLicensors(string userName, string password, out string[] licensors, out string errorCode) {
            object[] results = this.Invoke("GetUserLicensors", new object[] {
                        userName,
                        password});
            licensors = ((string[])(results[1]));
            errorCode = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserLicensors(string userName, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserLicensors", new object[] {
                        userName,
                        password}, callback, asyncState);
        }
        
        public bool EndGetUserLicensors(System.IAsyncResult asyncResult, out string[] licensors, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            licensors = ((string[])(results[1]));
            errorCode = ((string)(results[2]));
            return ((bool)(results[0]));
        }
        
        public void GetUserLicensorsAsync(string userName, string password) {
            this.GetUserLicensorsAsync(userName, password, null);
        }
        
        public void GetUserLicensorsAsync(string userName, string password, object userState) {
            if ((this.GetUserLicensorsOperationCompleted == null)) {
                this.GetUserLicensorsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserLicensorsOperationCompleted);
            }
            this.InvokeAsync("GetUserLicensors", new object[] {
                        userName,
                        password}, this.GetUserLicensorsOperationCompleted, userState);
        }
        
        private void OnGetUserLicensorsOperationCompleted(object arg) {
            if ((this.GetUserLicensorsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserLicensorsCompleted(this, new GetUserLicensorsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetUserByPwdAutho" +
            "rization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("securityToken")]
        public string GetUserByPwdAuthorization(string userName, string encriptedPassword, out string errorCode) {
            object[] results = this.Invoke("GetUserByPwdAuthorization", new object[] {
                        userName,
                        encriptedPassword});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserByPwdAuthorization(string userName, string encriptedPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserByPwdAuthorization", new object[] {
                        userName,
                        encriptedPassword}, callback, asyncState);
        }
        
        public string EndGetUserByPwdAuthorization(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetUserByPwdAuthorizationAsync(string userName, string encriptedPassword) {
            this.GetUserByPwdAuthorizationAsync(userName, encriptedPassword, null);
        }
        
        public void GetUserByPwdAuthorizationAsync(string userName, string encriptedPassword, object userState) {
            if ((this.GetUserByPwdAuthorizationOperationCompleted == null)) {
                this.GetUserByPwdAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByPwdAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetUserByPwdAuthorization", new object[] {
                        userName,
                        encriptedPassword}, this.GetUserByPwdAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetUserByPwdAuthorizationOperationCompleted(object arg) {
            if ((this.GetUserByPwdAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserByPwdAuthorizationCompleted(this, new GetUserByPwdAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/ImpersonateUser", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ImpersonateUser(string securityToken, string userToImpersonate, string impersonatingPassword, out string newSecurityToken) {
            object[] results = this.Invoke("ImpersonateUser", new object[] {
                        securityToken,
                        userToImpersonate,
                        impersonatingPassword});
            newSecurityToken = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginImpersonateUser(string securityToken, string userToImpersonate, string impersonatingPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImpersonateUser", new object[] {
                        securityToken,
                        userToImpersonate,
                        impersonatingPassword}, callback, asyncState);
        }
        
        public WsResultData EndImpersonateUser(System.IAsyncResult asyncResult, out string newSecurityToken) {
            object[] results = this.EndInvoke(asyncResult);
            newSecurityToken = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void ImpersonateUserAsync(string securityToken, string userToImpersonate, string impersonatingPassword) {
            this.ImpersonateUserAsync(securityToken, userToImpersonate, impersonatingPassword, null);
        }
        
        public void ImpersonateUserAsync(string securityToken, string userToImpersonate, string impersonatingPassword, object userState) {
            if ((this.ImpersonateUserOperationCompleted == null)) {
                this.ImpersonateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImpersonateUserOperationCompleted);
            }
            this.InvokeAsync("ImpersonateUser", new object[] {
                        securityToken,
                        userToImpersonate,
                        impersonatingPassword}, this.ImpersonateUserOperationCompleted, userState);
        }
        
        private void OnImpersonateUserOperationCompleted(object arg) {
            if ((this.ImpersonateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImpersonateUserCompleted(this, new ImpersonateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetLoginUrlWithSecu" +
            "rityToken", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetLoginUrlWithSecurityToken(string userName, string clearPassword, out string openUrl, out string securityToken) {
            object[] results = this.Invoke("GetLoginUrlWithSecurityToken", new object[] {
                        userName,
                        clearPassword});
            openUrl = ((string)(results[1]));
            securityToken = ((string)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLoginUrlWithSecurityToken(string userName, string clearPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLoginUrlWithSecurityToken", new object[] {
                        userName,
                        clearPassword}, callback, asyncState);
        }
        
        public WsResultData EndGetLoginUrlWithSecurityToken(System.IAsyncResult asyncResult, out string openUrl, out string securityToken) {
            object[] results = this.EndInvoke(asyncResult);
            openUrl = ((string)(results[1]));
            securityToken = ((string)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetLoginUrlWithSecurityTokenAsync(string userName, string clearPassword) {
            this.GetLoginUrlWithSecurityTokenAsync(userName, clearPassword, null);
        }
        
        public void GetLoginUrlWithSecurityTokenAsync(string userName, string clearPassword, object userState) {
            if ((this.GetLoginUrlWithSecurityTokenOperationCompleted == null)) {
                this.GetLoginUrlWithSecurityTokenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoginUrlWithSecurityTokenOperationCompleted);
            }
            this.InvokeAsync("GetLoginUrlWithSecurityToken", new object[] {
                        userName,
                        clearPassword}, this.GetLoginUrlWithSecurityTokenOperationCompleted, userState);
        }
        
        private void OnGetLoginUrlWithSecurityTokenOperationCompleted(object arg) {
            if ((this.GetLoginUrlWithSecurityTokenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoginUrlWithSecurityTokenCompleted(this, new GetLoginUrlWithSecurityTokenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/RevertToSelf", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData RevertToSelf(string securityToken, out string newSecurityToken) {
            object[] results = this.Invoke("RevertToSelf", new object[] {
                        securityToken});
            newSecurityToken = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginRevertToSelf(string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RevertToSelf", new object[] {
                        securityToken}, callback, asyncState);
        }
        
        public WsResultData EndRevertToSelf(System.IAsyncResult asyncResult, out string newSecurityToken) {
            object[] results = this.EndInvoke(asyncResult);
            newSecurityToken = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void RevertToSelfAsync(string securityToken) {
            this.RevertToSelfAsync(securityToken, null);
        }
        
        public void RevertToSelfAsync(string securityToken, object userState) {
            if ((this.RevertToSelfOperationCompleted == null)) {
                this.RevertToSelfOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRevertToSelfOperationCompleted);
            }
            this.InvokeAsync("RevertToSelf", new object[] {
                        securityToken}, this.RevertToSelfOperationCompleted, userState);
        }
        
        private void OnRevertToSelfOperationCompleted(object arg) {
            if ((this.RevertToSelfCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RevertToSelfCompleted(this, new RevertToSelfCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetEncriptedPwd", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("encriptedPassword")]
        public string GetEncriptedPwd(string clearPassword, out string errorCode) {
            object[] results = this.Invoke("GetEncriptedPwd", new object[] {
                        clearPassword});
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEncriptedPwd(string clearPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEncriptedPwd", new object[] {
                        clearPassword}, callback, asyncState);
        }
        
        public string EndGetEncriptedPwd(System.IAsyncResult asyncResult, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            errorCode = ((string)(results[1]));
            return ((string)(results[0]));
        }
        
        public void GetEncriptedPwdAsync(string clearPassword) {
            this.GetEncriptedPwdAsync(clearPassword, null);
        }
        
        public void GetEncriptedPwdAsync(string clearPassword, object userState) {
            if ((this.GetEncriptedPwdOperationCompleted == null)) {
                this.GetEncriptedPwdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEncriptedPwdOperationCompleted);
            }
            this.InvokeAsync("GetEncriptedPwd", new object[] {
                        clearPassword}, this.GetEncriptedPwdOperationCompleted, userState);
        }
        
        private void OnGetEncriptedPwdOperationCompleted(object arg) {
            if ((this.GetEncriptedPwdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEncriptedPwdCompleted(this, new GetEncriptedPwdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetSecTokenByUserPw" +
            "dAuthorization", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetSecTokenByUserPwdAuthorization(string username, string clearPassword, string requiredModules, string optionalModules, out string securityToken, out bool[] optionalStatus, out bool errorPresent, out string errorCode) {
            object[] results = this.Invoke("GetSecTokenByUserPwdAuthorization", new object[] {
                        username,
                        clearPassword,
                        requiredModules,
                        optionalModules});
            securityToken = ((string)(results[1]));
            optionalStatus = ((bool[])(results[2]));
            errorPresent = ((bool)(results[3]));
            errorCode = ((string)(results[4]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSecTokenByUserPwdAuthorization(string username, string clearPassword, string requiredModules, string optionalModules, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecTokenByUserPwdAuthorization", new object[] {
                        username,
                        clearPassword,
                        requiredModules,
                        optionalModules}, callback, asyncState);
        }
        
        public bool EndGetSecTokenByUserPwdAuthorization(System.IAsyncResult asyncResult, out string securityToken, out bool[] optionalStatus, out bool errorPresent, out string errorCode) {
            object[] results = this.EndInvoke(asyncResult);
            securityToken = ((string)(results[1]));
            optionalStatus = ((bool[])(results[2]));
            errorPresent = ((bool)(results[3]));
            errorCode = ((string)(results[4]));
            return ((bool)(results[0]));
        }
        
        public void GetSecTokenByUserPwdAuthorizationAsync(string username, string clearPassword, string requiredModules, string optionalModules) {
            this.GetSecTokenByUserPwdAuthorizationAsync(username, clearPassword, requiredModules, optionalModules, null);
        }
        
        public void GetSecTokenByUserPwdAuthorizationAsync(string username, string clearPassword, string requiredModules, string optionalModules, object userState) {
            if ((this.GetSecTokenByUserPwdAuthorizationOperationCompleted == null)) {
                this.GetSecTokenByUserPwdAuthorizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecTokenByUserPwdAuthorizationOperationCompleted);
            }
            this.InvokeAsync("GetSecTokenByUserPwdAuthorization", new object[] {
                        username,
                        clearPassword,
                        requiredModules,
                        optionalModules}, this.GetSecTokenByUserPwdAuthorizationOperationCompleted, userState);
        }
        
        private void OnGetSecTokenByUserPwdAuthorizationOperationCompleted(object arg) {
            if ((this.GetSecTokenByUserPwdAuthorizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecTokenByUserPwdAuthorizationCompleted(this, new GetSecTokenByUserPwdAuthorizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetCurrentEDocVersi" +
            "on", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetCurrentEDocVersion(out Version eDocCurrentVersion, out int majorRel, out int minorRel, out int buildNumber, out int revision) {
            object[] results = this.Invoke("GetCurrentEDocVersion", new object[0]);
            eDocCurrentVersion = ((Version)(results[1]));
            majorRel = ((int)(results[2]));
            minorRel = ((int)(results[3]));
            buildNumber = ((int)(results[4]));
            revision = ((int)(results[5]));
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentEDocVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentEDocVersion", new object[0], callback, asyncState);
        }
        
        public bool EndGetCurrentEDocVersion(System.IAsyncResult asyncResult, out Version eDocCurrentVersion, out int majorRel, out int minorRel, out int buildNumber, out int revision) {
            object[] results = this.EndInvoke(asyncResult);
            eDocCurrentVersion = ((Version)(results[1]));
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetCurrentEDocConfi" +
            "g", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/TestService", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/EADocAuthorization/GetCurrentBrandD" +
            "ata", RequestNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", ResponseNamespace="http://www.belrivel.com/webservices/edoc/EADocAuthorization", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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

#pragma warning restore 1591
