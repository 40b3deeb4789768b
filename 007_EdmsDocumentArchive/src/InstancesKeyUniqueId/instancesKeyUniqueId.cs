namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="instancesKeyUniqueIdSoap", Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {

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
        
        public event DeleteTransactionCompletedEventHandler DeleteTransactionCompleted;
        
        public event IsDocumentInErrorStateCompletedEventHandler IsDocumentInErrorStateCompleted;
        
        public event GetDocumentAttachListByKeyUniqueCompletedEventHandler GetDocumentAttachListByKeyUniqueCompleted;
        
        public event GetInstanceOpenUrlCompletedEventHandler GetInstanceOpenUrlCompleted;
        
        public event DeleteIstanceCompletedEventHandler DeleteIstanceCompleted;
        
        public event DeleteIstanceKUCompletedEventHandler DeleteIstanceKUCompleted;
        
        public event DeleteIstanceAttachCompletedEventHandler DeleteIstanceAttachCompleted;
        
        public event DeleteIstanceAttachKUCompletedEventHandler DeleteIstanceAttachKUCompleted;
        
        public event DeleteAttachmentByNameKUCompletedEventHandler DeleteAttachmentByNameKUCompleted;
        
        public event ChangeAttachmentNameCompletedEventHandler ChangeAttachmentNameCompleted;
        
        public event CreateNewCompletedEventHandler CreateNewCompleted;
        
        public event CreateNewWithAttachCompletedEventHandler CreateNewWithAttachCompleted;
        
        public event CreateNewInParentCompletedEventHandler CreateNewInParentCompleted;
        
        public event CreateNewInParentKUCompletedEventHandler CreateNewInParentKUCompleted;
        
        public event CreateNewSimpleAttachCompletedEventHandler CreateNewSimpleAttachCompleted;
        
        public event CreateNewSimpleAttachKUCompletedEventHandler CreateNewSimpleAttachKUCompleted;
        
        public event CreateNewSimpleAttachFromKUCompletedEventHandler CreateNewSimpleAttachFromKUCompleted;
        
        public event CreateNewSimpleAttachFromKU1CompletedEventHandler CreateNewSimpleAttachFromKU1Completed;
        
        public event CreateNewSimpleAttachKeyLinkKUCompletedEventHandler CreateNewSimpleAttachKeyLinkKUCompleted;
        
        public event ExecuteActionByTypeNameCompletedEventHandler ExecuteActionByTypeNameCompleted;
        
        public event ExecuteActionByTypeNameKUCompletedEventHandler ExecuteActionByTypeNameKUCompleted;
        
        public event ExecuteActionNameCompletedEventHandler ExecuteActionNameCompleted;
        
        public event ExecuteActionNameKUCompletedEventHandler ExecuteActionNameKUCompleted;
        
        public event ExecuteActionByActionIdCompletedEventHandler ExecuteActionByActionIdCompleted;
        
        public event ExecuteActionByActionIdKUCompletedEventHandler ExecuteActionByActionIdKUCompleted;
        
        public event UpdateDetailsIstanceInternalXmlFormatCompletedEventHandler UpdateDetailsIstanceInternalXmlFormatCompleted;
        
        public event UpdateDetailsIstanceExternalXmlCompletedEventHandler UpdateDetailsIstanceExternalXmlCompleted;
        
        public event UpdateDetailsIstanceExternalXmlKUCompletedEventHandler UpdateDetailsIstanceExternalXmlKUCompleted;
        
        public event SetIstanceStatusCompletedEventHandler SetIstanceStatusCompleted;
        
        public event SetIstanceStatusKUCompletedEventHandler SetIstanceStatusKUCompleted;
        
        public event SetIstanceDetailsCompletedEventHandler SetIstanceDetailsCompleted;
        
        public event SetIstanceDetailsKUCompletedEventHandler SetIstanceDetailsKUCompleted;
        
        public event SetContentCompletedEventHandler SetContentCompleted;
        
        public event SetContentKUCompletedEventHandler SetContentKUCompleted;
        
        public event SetCheckOutStatusCompletedEventHandler SetCheckOutStatusCompleted;
        
        public event SetCheckOutStatusKUCompletedEventHandler SetCheckOutStatusKUCompleted;
        
        public event SetCheckOutStatusAttachCompletedEventHandler SetCheckOutStatusAttachCompleted;
        
        public event SetCheckOutStatusAttachKUCompletedEventHandler SetCheckOutStatusAttachKUCompleted;
        
        public event RequestObjectUserValidateCompletedEventHandler RequestObjectUserValidateCompleted;
        
        public event RootIstancesIdCompletedEventHandler RootIstancesIdCompleted;

        public event RootPraticsIstancesIdCompletedEventHandler RootPraticsIstancesIdCompleted;

        public event RootDocumentsIstancesIdCompletedEventHandler RootDocumentsIstancesIdCompleted;
        
        public event RootAttachIstancesIdCompletedEventHandler RootAttachIstancesIdCompleted;
        
        public event ExecuteCommandCompletedEventHandler ExecuteCommandCompleted;
        
        public event GetCurrentEDocVersionCompletedEventHandler GetCurrentEDocVersionCompleted;
        
        public event GetCurrentEDocConfigCompletedEventHandler GetCurrentEDocConfigCompleted;
        
        public event TestServiceCompletedEventHandler TestServiceCompleted;
        
        public event GetCurrentBrandDataCompletedEventHandler GetCurrentBrandDataCompleted;
        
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
        
        public instancesKeyUniqueId() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.AlrilixDocumentArchive_InstancesKeyUniqueId_instancesKeyUniqueId;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExistKeyUnique", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExistKeyUnique(string keyUnique, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            object[] results = this.Invoke("ExistKeyUnique", new object[] {
                        keyUnique});
            keyUniqueFound = ((bool)(results[1]));
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExistKeyUnique(string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExistKeyUnique", new object[] {
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndExistKeyUnique(System.IAsyncResult asyncResult, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            object[] results = this.EndInvoke(asyncResult);
            keyUniqueFound = ((bool)(results[1]));
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void ExistKeyUniqueAsync(string keyUnique) {
            this.ExistKeyUniqueAsync(keyUnique, null);
        }
        
        public void ExistKeyUniqueAsync(string keyUnique, object userState) {
            if ((this.ExistKeyUniqueOperationCompleted == null)) {
                this.ExistKeyUniqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistKeyUniqueOperationCompleted);
            }
            this.InvokeAsync("ExistKeyUnique", new object[] {
                        keyUnique}, this.ExistKeyUniqueOperationCompleted, userState);
        }
        
        private void OnExistKeyUniqueOperationCompleted(object arg) {
            if ((this.ExistKeyUniqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistKeyUniqueCompleted(this, new ExistKeyUniqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/IsDocumentSuspend" +
            "ed", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData IsDocumentSuspended(string securityToken, string keyUnique, out bool isSuspended, out int nWaitingAttachments) {
            object[] results = this.Invoke("IsDocumentSuspended", new object[] {
                        securityToken,
                        keyUnique});
            isSuspended = ((bool)(results[1]));
            nWaitingAttachments = ((int)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginIsDocumentSuspended(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDocumentSuspended", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndIsDocumentSuspended(System.IAsyncResult asyncResult, out bool isSuspended, out int nWaitingAttachments) {
            object[] results = this.EndInvoke(asyncResult);
            isSuspended = ((bool)(results[1]));
            nWaitingAttachments = ((int)(results[2]));
            return ((WsResultData)(results[0]));
        }

        public void IsDocumentSuspendedAsync(string securityToken, string keyUnique) {
            this.IsDocumentSuspendedAsync(securityToken, keyUnique, null);
        }
        
        public void IsDocumentSuspendedAsync(string securityToken, string keyUnique, object userState) {
            if ((this.IsDocumentSuspendedOperationCompleted == null)) {
                this.IsDocumentSuspendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDocumentSuspendedOperationCompleted);
            }
            this.InvokeAsync("IsDocumentSuspended", new object[] {
                        securityToken,
                        keyUnique}, this.IsDocumentSuspendedOperationCompleted, userState);
        }
        
        private void OnIsDocumentSuspendedOperationCompleted(object arg) {
            if ((this.IsDocumentSuspendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsDocumentSuspendedCompleted(this, new IsDocumentSuspendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/IsDocumentSigned" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData IsDocumentSigned(string securityToken, string keyUnique, out bool isSignedForFE) {
            object[] results = this.Invoke("IsDocumentSigned", new object[] {
                        securityToken,
                        keyUnique});
            isSignedForFE = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginIsDocumentSigned(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDocumentSigned", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndIsDocumentSigned(System.IAsyncResult asyncResult, out bool isSignedForFE) {
            object[] results = this.EndInvoke(asyncResult);
            isSignedForFE = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void IsDocumentSignedAsync(string securityToken, string keyUnique) {
            this.IsDocumentSignedAsync(securityToken, keyUnique, null);
        }
        
        public void IsDocumentSignedAsync(string securityToken, string keyUnique, object userState) {
            if ((this.IsDocumentSignedOperationCompleted == null)) {
                this.IsDocumentSignedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDocumentSignedOperationCompleted);
            }
            this.InvokeAsync("IsDocumentSigned", new object[] {
                        securityToken,
                        keyUnique}, this.IsDocumentSignedOperationCompleted, userState);
        }
        
        private void OnIsDocumentSignedOperationCompleted(object arg) {
            if ((this.IsDocumentSignedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsDocumentSignedCompleted(this, new IsDocumentSignedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExistKeyUniqueSec" +
            "Based", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExistKeyUniqueSecBased(string securityToken, string keyUnique, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            object[] results = this.Invoke("ExistKeyUniqueSecBased", new object[] {
                        securityToken,
                        keyUnique});
            keyUniqueFound = ((bool)(results[1]));
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExistKeyUniqueSecBased(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExistKeyUniqueSecBased", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndExistKeyUniqueSecBased(System.IAsyncResult asyncResult, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            object[] results = this.EndInvoke(asyncResult);
            keyUniqueFound = ((bool)(results[1]));
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void ExistKeyUniqueSecBasedAsync(string securityToken, string keyUnique) {
            this.ExistKeyUniqueSecBasedAsync(securityToken, keyUnique, null);
        }
        
        public void ExistKeyUniqueSecBasedAsync(string securityToken, string keyUnique, object userState) {
            if ((this.ExistKeyUniqueSecBasedOperationCompleted == null)) {
                this.ExistKeyUniqueSecBasedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistKeyUniqueSecBasedOperationCompleted);
            }
            this.InvokeAsync("ExistKeyUniqueSecBased", new object[] {
                        securityToken,
                        keyUnique}, this.ExistKeyUniqueSecBasedOperationCompleted, userState);
        }
        
        private void OnExistKeyUniqueSecBasedOperationCompleted(object arg) {
            if ((this.ExistKeyUniqueSecBasedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistKeyUniqueSecBasedCompleted(this, new ExistKeyUniqueSecBasedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewActivity" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewActivity(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, out System.Guid resActivityId) {
            object[] results = this.Invoke("CreateNewActivity", new object[] {
                        securityToken,
                        keyUnique,
                        activityType,
                        extActivityId,
                        activityTitle,
                        activityDescr,
                        activityExecDateTime,
                        paramsDataTableXml});
            resActivityId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewActivity(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewActivity", new object[] {
                        securityToken,
                        keyUnique,
                        activityType,
                        extActivityId,
                        activityTitle,
                        activityDescr,
                        activityExecDateTime,
                        paramsDataTableXml}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewActivity(System.IAsyncResult asyncResult, out System.Guid resActivityId) {
            object[] results = this.EndInvoke(asyncResult);
            resActivityId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewActivityAsync(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml) {
            this.CreateNewActivityAsync(securityToken, keyUnique, activityType, extActivityId, activityTitle, activityDescr, activityExecDateTime, paramsDataTableXml, null);
        }
        
        public void CreateNewActivityAsync(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, object userState) {
            if ((this.CreateNewActivityOperationCompleted == null)) {
                this.CreateNewActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewActivityOperationCompleted);
            }
            this.InvokeAsync("CreateNewActivity", new object[] {
                        securityToken,
                        keyUnique,
                        activityType,
                        extActivityId,
                        activityTitle,
                        activityDescr,
                        activityExecDateTime,
                        paramsDataTableXml}, this.CreateNewActivityOperationCompleted, userState);
        }
        
        private void OnCreateNewActivityOperationCompleted(object arg) {
            if ((this.CreateNewActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewActivityCompleted(this, new CreateNewActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanc" +
            "eInternalXmlFormat", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceInternalXmlFormat(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest, out string istanceDataXmlFormat) {
            object[] results = this.Invoke("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceXml,
                        visualizationTypeRequest});
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDetailsIstanceInternalXmlFormat(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceXml,
                        visualizationTypeRequest}, callback, asyncState);
        }
        
        public WsResultData EndGetDetailsIstanceInternalXmlFormat(System.IAsyncResult asyncResult, out string istanceDataXmlFormat) {
            object[] results = this.EndInvoke(asyncResult);
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDetailsIstanceInternalXmlFormatAsync(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest) {
            this.GetDetailsIstanceInternalXmlFormatAsync(securityToken, objIstanceXml, visualizationTypeRequest, null);
        }
        
        public void GetDetailsIstanceInternalXmlFormatAsync(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest, object userState) {
            if ((this.GetDetailsIstanceInternalXmlFormatOperationCompleted == null)) {
                this.GetDetailsIstanceInternalXmlFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceInternalXmlFormatOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceXml,
                        visualizationTypeRequest}, this.GetDetailsIstanceInternalXmlFormatOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceInternalXmlFormatOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceInternalXmlFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceInternalXmlFormatCompleted(this, new GetDetailsIstanceInternalXmlFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanc" +
            "eInternalXmlFormatKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceInternalXmlFormatKU(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest, out string istanceDataXmlFormat) {
            object[] results = this.Invoke("GetDetailsIstanceInternalXmlFormatKU", new object[] {
                        securityToken,
                        keyUnique,
                        visualizationTypeRequest});
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDetailsIstanceInternalXmlFormatKU(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceInternalXmlFormatKU", new object[] {
                        securityToken,
                        keyUnique,
                        visualizationTypeRequest}, callback, asyncState);
        }
        
        public WsResultData EndGetDetailsIstanceInternalXmlFormatKU(System.IAsyncResult asyncResult, out string istanceDataXmlFormat) {
            object[] results = this.EndInvoke(asyncResult);
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDetailsIstanceInternalXmlFormatKUAsync(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest) {
            this.GetDetailsIstanceInternalXmlFormatKUAsync(securityToken, keyUnique, visualizationTypeRequest, null);
        }
        
        public void GetDetailsIstanceInternalXmlFormatKUAsync(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest, object userState) {
            if ((this.GetDetailsIstanceInternalXmlFormatKUOperationCompleted == null)) {
                this.GetDetailsIstanceInternalXmlFormatKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceInternalXmlFormatKUOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceInternalXmlFormatKU", new object[] {
                        securityToken,
                        keyUnique,
                        visualizationTypeRequest}, this.GetDetailsIstanceInternalXmlFormatKUOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceInternalXmlFormatKUOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceInternalXmlFormatKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceInternalXmlFormatKUCompleted(this, new GetDetailsIstanceInternalXmlFormatKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanc" +
            "eContent", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceContent(string securityToken, string objIstanceXml, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.Invoke("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        objIstanceXml});
            istanceContent = ((byte[])(results[1]));
            fileName = ((string)(results[2]));
            isDigitalSigned = ((bool)(results[3]));
            useDigitalSignAttachMode = ((bool)(results[4]));
            contentSize = ((long)(results[5]));
            isModifiable = ((bool)(results[6]));
            isActive = ((bool)(results[7]));
            isCompleted = ((bool)(results[8]));
            isObsolete = ((bool)(results[9]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDetailsIstanceContent(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        public WsResultData EndGetDetailsIstanceContent(System.IAsyncResult asyncResult, out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.EndInvoke(asyncResult);
            istanceContent = ((byte[])(results[1]));
            fileName = ((string)(results[2]));
            isDigitalSigned = ((bool)(results[3]));
            useDigitalSignAttachMode = ((bool)(results[4]));
            contentSize = ((long)(results[5]));
            isModifiable = ((bool)(results[6]));
            isActive = ((bool)(results[7]));
            isCompleted = ((bool)(results[8]));
            isObsolete = ((bool)(results[9]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDetailsIstanceContentAsync(string securityToken, string objIstanceXml) {
            this.GetDetailsIstanceContentAsync(securityToken, objIstanceXml, null);
        }
        
        public void GetDetailsIstanceContentAsync(string securityToken, string objIstanceXml, object userState) {
            if ((this.GetDetailsIstanceContentOperationCompleted == null)) {
                this.GetDetailsIstanceContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceContentOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        objIstanceXml}, this.GetDetailsIstanceContentOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceContentOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceContentCompleted(this, new GetDetailsIstanceContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanc" +
            "eContentKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceContentKU(string securityToken, string keyUnique, int keyLink, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.Invoke("GetDetailsIstanceContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink});
            istanceContent = ((byte[])(results[1]));
            fileName = ((string)(results[2]));
            isDigitalSigned = ((bool)(results[3]));
            useDigitalSignAttachMode = ((bool)(results[4]));
            contentSize = ((long)(results[5]));
            isModifiable = ((bool)(results[6]));
            isActive = ((bool)(results[7]));
            isCompleted = ((bool)(results[8]));
            isObsolete = ((bool)(results[9]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDetailsIstanceContentKU(string securityToken, string keyUnique, int keyLink, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, callback, asyncState);
        }
        
        public WsResultData EndGetDetailsIstanceContentKU(System.IAsyncResult asyncResult, out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.EndInvoke(asyncResult);
            istanceContent = ((byte[])(results[1]));
            fileName = ((string)(results[2]));
            isDigitalSigned = ((bool)(results[3]));
            useDigitalSignAttachMode = ((bool)(results[4]));
            contentSize = ((long)(results[5]));
            isModifiable = ((bool)(results[6]));
            isActive = ((bool)(results[7]));
            isCompleted = ((bool)(results[8]));
            isObsolete = ((bool)(results[9]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDetailsIstanceContentKUAsync(string securityToken, string keyUnique, int keyLink) {
            this.GetDetailsIstanceContentKUAsync(securityToken, keyUnique, keyLink, null);
        }
        
        public void GetDetailsIstanceContentKUAsync(string securityToken, string keyUnique, int keyLink, object userState) {
            if ((this.GetDetailsIstanceContentKUOperationCompleted == null)) {
                this.GetDetailsIstanceContentKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceContentKUOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, this.GetDetailsIstanceContentKUOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceContentKUOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceContentKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceContentKUCompleted(this, new GetDetailsIstanceContentKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanc" +
            "eKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceKU(string securityToken, string keyUnique, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.Invoke("GetDetailsIstanceKU", new object[] {
                        securityToken,
                        keyUnique});
            isModifiable = ((bool)(results[1]));
            isActive = ((bool)(results[2]));
            isCompleted = ((bool)(results[3]));
            isObsolete = ((bool)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDetailsIstanceKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndGetDetailsIstanceKU(System.IAsyncResult asyncResult, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.EndInvoke(asyncResult);
            isModifiable = ((bool)(results[1]));
            isActive = ((bool)(results[2]));
            isCompleted = ((bool)(results[3]));
            isObsolete = ((bool)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDetailsIstanceKUAsync(string securityToken, string keyUnique) {
            this.GetDetailsIstanceKUAsync(securityToken, keyUnique, null);
        }
        
        public void GetDetailsIstanceKUAsync(string securityToken, string keyUnique, object userState) {
            if ((this.GetDetailsIstanceKUOperationCompleted == null)) {
                this.GetDetailsIstanceKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceKUOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, this.GetDetailsIstanceKUOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceKUOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceKUCompleted(this, new GetDetailsIstanceKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanc" +
            "eExtKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceExtKU(string securityToken, string keyUnique, out InstanceObjectWSDC extractedObject, out string sXMLSerialized) {
            object[] results = this.Invoke("GetDetailsIstanceExtKU", new object[] {
                        securityToken,
                        keyUnique});
            extractedObject = ((InstanceObjectWSDC)(results[1]));
            sXMLSerialized = ((string)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDetailsIstanceExtKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceExtKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndGetDetailsIstanceExtKU(System.IAsyncResult asyncResult, out InstanceObjectWSDC extractedObject, out string sXMLSerialized) {
            object[] results = this.EndInvoke(asyncResult);
            extractedObject = ((InstanceObjectWSDC)(results[1]));
            sXMLSerialized = ((string)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDetailsIstanceExtKUAsync(string securityToken, string keyUnique) {
            this.GetDetailsIstanceExtKUAsync(securityToken, keyUnique, null);
        }
        
        public void GetDetailsIstanceExtKUAsync(string securityToken, string keyUnique, object userState) {
            if ((this.GetDetailsIstanceExtKUOperationCompleted == null)) {
                this.GetDetailsIstanceExtKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceExtKUOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceExtKU", new object[] {
                        securityToken,
                        keyUnique}, this.GetDetailsIstanceExtKUOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceExtKUOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceExtKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceExtKUCompleted(this, new GetDetailsIstanceExtKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCheckOutStat" +
            "us", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCheckOutStatus(string securityToken, string objIstanceXml, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.Invoke("GetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml});
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCheckOutStatus(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        public WsResultData EndGetCheckOutStatus(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetCheckOutStatusAsync(string securityToken, string objIstanceXml) {
            this.GetCheckOutStatusAsync(securityToken, objIstanceXml, null);
        }
        
        public void GetCheckOutStatusAsync(string securityToken, string objIstanceXml, object userState) {
            if ((this.GetCheckOutStatusOperationCompleted == null)) {
                this.GetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusOperationCompleted);
            }
            this.InvokeAsync("GetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, this.GetCheckOutStatusOperationCompleted, userState);
        }
        
        private void OnGetCheckOutStatusOperationCompleted(object arg) {
            if ((this.GetCheckOutStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckOutStatusCompleted(this, new GetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCheckOutStat" +
            "usKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCheckOutStatusKU(string securityToken, string keyUnique, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.Invoke("GetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique});
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCheckOutStatusKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndGetCheckOutStatusKU(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetCheckOutStatusKUAsync(string securityToken, string keyUnique) {
            this.GetCheckOutStatusKUAsync(securityToken, keyUnique, null);
        }
        
        public void GetCheckOutStatusKUAsync(string securityToken, string keyUnique, object userState) {
            if ((this.GetCheckOutStatusKUOperationCompleted == null)) {
                this.GetCheckOutStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusKUOperationCompleted);
            }
            this.InvokeAsync("GetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique}, this.GetCheckOutStatusKUOperationCompleted, userState);
        }
        
        private void OnGetCheckOutStatusKUOperationCompleted(object arg) {
            if ((this.GetCheckOutStatusKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckOutStatusKUCompleted(this, new GetCheckOutStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetAttachCheck" +
            "OutStatus", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetAttachCheckOutStatus(string securityToken, string objIstanceXml, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.Invoke("GetAttachCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml});
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAttachCheckOutStatus(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAttachCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        public WsResultData EndGetAttachCheckOutStatus(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetAttachCheckOutStatusAsync(string securityToken, string objIstanceXml) {
            this.GetAttachCheckOutStatusAsync(securityToken, objIstanceXml, null);
        }
        
        public void GetAttachCheckOutStatusAsync(string securityToken, string objIstanceXml, object userState) {
            if ((this.GetAttachCheckOutStatusOperationCompleted == null)) {
                this.GetAttachCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachCheckOutStatusOperationCompleted);
            }
            this.InvokeAsync("GetAttachCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, this.GetAttachCheckOutStatusOperationCompleted, userState);
        }
        
        private void OnGetAttachCheckOutStatusOperationCompleted(object arg) {
            if ((this.GetAttachCheckOutStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAttachCheckOutStatusCompleted(this, new GetAttachCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetAttachCheck" +
            "OutStatusKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetAttachCheckOutStatusKU(string securityToken, string keyUnique, int keyLink, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.Invoke("GetAttachCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink});
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAttachCheckOutStatusKU(string securityToken, string keyUnique, int keyLink, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAttachCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, callback, asyncState);
        }
        
        public WsResultData EndGetAttachCheckOutStatusKU(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetAttachCheckOutStatusKUAsync(string securityToken, string keyUnique, int keyLink) {
            this.GetAttachCheckOutStatusKUAsync(securityToken, keyUnique, keyLink, null);
        }
        
        public void GetAttachCheckOutStatusKUAsync(string securityToken, string keyUnique, int keyLink, object userState) {
            if ((this.GetAttachCheckOutStatusKUOperationCompleted == null)) {
                this.GetAttachCheckOutStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachCheckOutStatusKUOperationCompleted);
            }
            this.InvokeAsync("GetAttachCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, this.GetAttachCheckOutStatusKUOperationCompleted, userState);
        }
        
        private void OnGetAttachCheckOutStatusKUOperationCompleted(object arg) {
            if ((this.GetAttachCheckOutStatusKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAttachCheckOutStatusKUCompleted(this, new GetAttachCheckOutStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetInfoLogAndSusp" +
            "ended", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetInfoLogAndSuspended(string securityToken, string keyUnique, out DocErrorWSDC[] errorDocuments, out DocSuspendedWSDC[] suspendedDocuments) {
            object[] results = this.Invoke("GetInfoLogAndSuspended", new object[] {
                        securityToken,
                        keyUnique});
            errorDocuments = ((DocErrorWSDC[])(results[1]));
            suspendedDocuments = ((DocSuspendedWSDC[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetInfoLogAndSuspended(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInfoLogAndSuspended", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndGetInfoLogAndSuspended(System.IAsyncResult asyncResult, out DocErrorWSDC[] errorDocuments, out DocSuspendedWSDC[] suspendedDocuments) {
            object[] results = this.EndInvoke(asyncResult);
            errorDocuments = ((DocErrorWSDC[])(results[1]));
            suspendedDocuments = ((DocSuspendedWSDC[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetInfoLogAndSuspendedAsync(string securityToken, string keyUnique) {
            this.GetInfoLogAndSuspendedAsync(securityToken, keyUnique, null);
        }
        
        public void GetInfoLogAndSuspendedAsync(string securityToken, string keyUnique, object userState) {
            if ((this.GetInfoLogAndSuspendedOperationCompleted == null)) {
                this.GetInfoLogAndSuspendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoLogAndSuspendedOperationCompleted);
            }
            this.InvokeAsync("GetInfoLogAndSuspended", new object[] {
                        securityToken,
                        keyUnique}, this.GetInfoLogAndSuspendedOperationCompleted, userState);
        }
        
        private void OnGetInfoLogAndSuspendedOperationCompleted(object arg) {
            if ((this.GetInfoLogAndSuspendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInfoLogAndSuspendedCompleted(this, new GetInfoLogAndSuspendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteTransactio" +
            "n", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteTransaction(string securityToken, string transactionGuid) {
            object[] results = this.Invoke("DeleteTransaction", new object[] {
                        securityToken,
                        transactionGuid});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteTransaction(string securityToken, string transactionGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTransaction", new object[] {
                        securityToken,
                        transactionGuid}, callback, asyncState);
        }
        
        public WsResultData EndDeleteTransaction(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void DeleteTransactionAsync(string securityToken, string transactionGuid) {
            this.DeleteTransactionAsync(securityToken, transactionGuid, null);
        }
        
        public void DeleteTransactionAsync(string securityToken, string transactionGuid, object userState) {
            if ((this.DeleteTransactionOperationCompleted == null)) {
                this.DeleteTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransactionOperationCompleted);
            }
            this.InvokeAsync("DeleteTransaction", new object[] {
                        securityToken,
                        transactionGuid}, this.DeleteTransactionOperationCompleted, userState);
        }
        
        private void OnDeleteTransactionOperationCompleted(object arg) {
            if ((this.DeleteTransactionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTransactionCompleted(this, new DeleteTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/IsDocumentInErr" +
            "orState", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData IsDocumentInErrorState(string securityToken, string keyUnique, out bool bResult) {
            object[] results = this.Invoke("IsDocumentInErrorState", new object[] {
                        securityToken,
                        keyUnique});
            bResult = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginIsDocumentInErrorState(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsDocumentInErrorState", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndIsDocumentInErrorState(System.IAsyncResult asyncResult, out bool bResult) {
            object[] results = this.EndInvoke(asyncResult);
            bResult = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void IsDocumentInErrorStateAsync(string securityToken, string keyUnique) {
            this.IsDocumentInErrorStateAsync(securityToken, keyUnique, null);
        }
        
        public void IsDocumentInErrorStateAsync(string securityToken, string keyUnique, object userState) {
            if ((this.IsDocumentInErrorStateOperationCompleted == null)) {
                this.IsDocumentInErrorStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDocumentInErrorStateOperationCompleted);
            }
            this.InvokeAsync("IsDocumentInErrorState", new object[] {
                        securityToken,
                        keyUnique}, this.IsDocumentInErrorStateOperationCompleted, userState);
        }
        
        private void OnIsDocumentInErrorStateOperationCompleted(object arg) {
            if ((this.IsDocumentInErrorStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsDocumentInErrorStateCompleted(this, new IsDocumentInErrorStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDocumentAttac" +
            "hListByKeyUnique", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDocumentAttachListByKeyUnique(string securityToken, string keyUnique, out ChildLinkWSDC[] attachList) {
            object[] results = this.Invoke("GetDocumentAttachListByKeyUnique", new object[] {
                        securityToken,
                        keyUnique});
            attachList = ((ChildLinkWSDC[])(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentAttachListByKeyUnique(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentAttachListByKeyUnique", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndGetDocumentAttachListByKeyUnique(System.IAsyncResult asyncResult, out ChildLinkWSDC[] attachList) {
            object[] results = this.EndInvoke(asyncResult);
            attachList = ((ChildLinkWSDC[])(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetDocumentAttachListByKeyUniqueAsync(string securityToken, string keyUnique) {
            this.GetDocumentAttachListByKeyUniqueAsync(securityToken, keyUnique, null);
        }
        
        public void GetDocumentAttachListByKeyUniqueAsync(string securityToken, string keyUnique, object userState) {
            if ((this.GetDocumentAttachListByKeyUniqueOperationCompleted == null)) {
                this.GetDocumentAttachListByKeyUniqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentAttachListByKeyUniqueOperationCompleted);
            }
            this.InvokeAsync("GetDocumentAttachListByKeyUnique", new object[] {
                        securityToken,
                        keyUnique}, this.GetDocumentAttachListByKeyUniqueOperationCompleted, userState);
        }
        
        private void OnGetDocumentAttachListByKeyUniqueOperationCompleted(object arg) {
            if ((this.GetDocumentAttachListByKeyUniqueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentAttachListByKeyUniqueCompleted(this, new GetDocumentAttachListByKeyUniqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetInstanceOpen" +
            "Url", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetInstanceOpenUrl(string securityToken, System.Guid instanceId, bool includeSecurityToken, out string openUrl) {
            object[] results = this.Invoke("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken});
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetInstanceOpenUrl(string securityToken, System.Guid instanceId, bool includeSecurityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken}, callback, asyncState);
        }
        
        public WsResultData EndGetInstanceOpenUrl(System.IAsyncResult asyncResult, out string openUrl) {
            object[] results = this.EndInvoke(asyncResult);
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetInstanceOpenUrlAsync(string securityToken, System.Guid instanceId, bool includeSecurityToken) {
            this.GetInstanceOpenUrlAsync(securityToken, instanceId, includeSecurityToken, null);
        }
        
        public void GetInstanceOpenUrlAsync(string securityToken, System.Guid instanceId, bool includeSecurityToken, object userState) {
            if ((this.GetInstanceOpenUrlOperationCompleted == null)) {
                this.GetInstanceOpenUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstanceOpenUrlOperationCompleted);
            }
            this.InvokeAsync("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken}, this.GetInstanceOpenUrlOperationCompleted, userState);
        }
        
        private void OnGetInstanceOpenUrlOperationCompleted(object arg) {
            if ((this.GetInstanceOpenUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstanceOpenUrlCompleted(this, new GetInstanceOpenUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstance", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstance(string securityToken, string objIstanceXml) {
            object[] results = this.Invoke("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteIstance(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        public WsResultData EndDeleteIstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void DeleteIstanceAsync(string securityToken, string objIstanceXml) {
            this.DeleteIstanceAsync(securityToken, objIstanceXml, null);
        }
        
        public void DeleteIstanceAsync(string securityToken, string objIstanceXml, object userState) {
            if ((this.DeleteIstanceOperationCompleted == null)) {
                this.DeleteIstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceOperationCompleted);
            }
            this.InvokeAsync("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceXml}, this.DeleteIstanceOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceOperationCompleted(object arg) {
            if ((this.DeleteIstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteIstanceCompleted(this, new DeleteIstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstanceKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstanceKU(string securityToken, string keyUnique) {
            object[] results = this.Invoke("DeleteIstanceKU", new object[] {
                        securityToken,
                        keyUnique});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteIstanceKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        public WsResultData EndDeleteIstanceKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void DeleteIstanceKUAsync(string securityToken, string keyUnique) {
            this.DeleteIstanceKUAsync(securityToken, keyUnique, null);
        }
        
        public void DeleteIstanceKUAsync(string securityToken, string keyUnique, object userState) {
            if ((this.DeleteIstanceKUOperationCompleted == null)) {
                this.DeleteIstanceKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceKUOperationCompleted);
            }
            this.InvokeAsync("DeleteIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, this.DeleteIstanceKUOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceKUOperationCompleted(object arg) {
            if ((this.DeleteIstanceKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteIstanceKUCompleted(this, new DeleteIstanceKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstanceAtta" +
            "ch", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstanceAttach(string securityToken, string objIstanceXml) {
            object[] results = this.Invoke("DeleteIstanceAttach", new object[] {
                        securityToken,
                        objIstanceXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteIstanceAttach(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIstanceAttach", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        public WsResultData EndDeleteIstanceAttach(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void DeleteIstanceAttachAsync(string securityToken, string objIstanceXml) {
            this.DeleteIstanceAttachAsync(securityToken, objIstanceXml, null);
        }
        
        public void DeleteIstanceAttachAsync(string securityToken, string objIstanceXml, object userState) {
            if ((this.DeleteIstanceAttachOperationCompleted == null)) {
                this.DeleteIstanceAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceAttachOperationCompleted);
            }
            this.InvokeAsync("DeleteIstanceAttach", new object[] {
                        securityToken,
                        objIstanceXml}, this.DeleteIstanceAttachOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceAttachOperationCompleted(object arg) {
            if ((this.DeleteIstanceAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteIstanceAttachCompleted(this, new DeleteIstanceAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstanceAtta" +
            "chKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstanceAttachKU(string securityToken, string keyUnique, int keyLink) {
            object[] results = this.Invoke("DeleteIstanceAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteIstanceAttachKU(string securityToken, string keyUnique, int keyLink, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIstanceAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, callback, asyncState);
        }
        
        public WsResultData EndDeleteIstanceAttachKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void DeleteIstanceAttachKUAsync(string securityToken, string keyUnique, int keyLink) {
            this.DeleteIstanceAttachKUAsync(securityToken, keyUnique, keyLink, null);
        }
        
        public void DeleteIstanceAttachKUAsync(string securityToken, string keyUnique, int keyLink, object userState) {
            if ((this.DeleteIstanceAttachKUOperationCompleted == null)) {
                this.DeleteIstanceAttachKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceAttachKUOperationCompleted);
            }
            this.InvokeAsync("DeleteIstanceAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, this.DeleteIstanceAttachKUOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceAttachKUOperationCompleted(object arg) {
            if ((this.DeleteIstanceAttachKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteIstanceAttachKUCompleted(this, new DeleteIstanceAttachKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteAttachmen" +
            "tByNameKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteAttachmentByNameKU(string securityToken, string keyUnique, string attachName) {
            object[] results = this.Invoke("DeleteAttachmentByNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        attachName});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginDeleteAttachmentByNameKU(string securityToken, string keyUnique, string attachName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAttachmentByNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        attachName}, callback, asyncState);
        }
        
        public WsResultData EndDeleteAttachmentByNameKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void DeleteAttachmentByNameKUAsync(string securityToken, string keyUnique, string attachName) {
            this.DeleteAttachmentByNameKUAsync(securityToken, keyUnique, attachName, null);
        }
        
        public void DeleteAttachmentByNameKUAsync(string securityToken, string keyUnique, string attachName, object userState) {
            if ((this.DeleteAttachmentByNameKUOperationCompleted == null)) {
                this.DeleteAttachmentByNameKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAttachmentByNameKUOperationCompleted);
            }
            this.InvokeAsync("DeleteAttachmentByNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        attachName}, this.DeleteAttachmentByNameKUOperationCompleted, userState);
        }
        
        private void OnDeleteAttachmentByNameKUOperationCompleted(object arg) {
            if ((this.DeleteAttachmentByNameKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAttachmentByNameKUCompleted(this, new DeleteAttachmentByNameKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ChangeAttachment" +
            "Name", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ChangeAttachmentName(string securityToken, string keyUnique, string oldAttachName, string newAttachName) {
            object[] results = this.Invoke("ChangeAttachmentName", new object[] {
                        securityToken,
                        keyUnique,
                        oldAttachName,
                        newAttachName});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginChangeAttachmentName(string securityToken, string keyUnique, string oldAttachName, string newAttachName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeAttachmentName", new object[] {
                        securityToken,
                        keyUnique,
                        oldAttachName,
                        newAttachName}, callback, asyncState);
        }
        
        public WsResultData EndChangeAttachmentName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ChangeAttachmentNameAsync(string securityToken, string keyUnique, string oldAttachName, string newAttachName) {
            this.ChangeAttachmentNameAsync(securityToken, keyUnique, oldAttachName, newAttachName, null);
        }
        
        public void ChangeAttachmentNameAsync(string securityToken, string keyUnique, string oldAttachName, string newAttachName, object userState) {
            if ((this.ChangeAttachmentNameOperationCompleted == null)) {
                this.ChangeAttachmentNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeAttachmentNameOperationCompleted);
            }
            this.InvokeAsync("ChangeAttachmentName", new object[] {
                        securityToken,
                        keyUnique,
                        oldAttachName,
                        newAttachName}, this.ChangeAttachmentNameOperationCompleted, userState);
        }
        
        private void OnChangeAttachmentNameOperationCompleted(object arg) {
            if ((this.ChangeAttachmentNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeAttachmentNameCompleted(this, new ChangeAttachmentNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNew", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNew(string securityToken, string xmlNewObjectXml, string newIstanceName, out System.Guid newIstanceCreatedID) {
            object[] results = this.Invoke("CreateNew", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName});
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNew(string securityToken, string xmlNewObjectXml, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNew", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName}, callback, asyncState);
        }
        
        public WsResultData EndCreateNew(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewAsync(string securityToken, string xmlNewObjectXml, string newIstanceName) {
            this.CreateNewAsync(securityToken, xmlNewObjectXml, newIstanceName, null);
        }
        
        public void CreateNewAsync(string securityToken, string xmlNewObjectXml, string newIstanceName, object userState) {
            if ((this.CreateNewOperationCompleted == null)) {
                this.CreateNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewOperationCompleted);
            }
            this.InvokeAsync("CreateNew", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName}, this.CreateNewOperationCompleted, userState);
        }
        
        private void OnCreateNewOperationCompleted(object arg) {
            if ((this.CreateNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewCompleted(this, new CreateNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewWithAtta" +
            "ch", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewWithAttach(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachContent, out System.Guid newIstanceCreatedID, out System.Guid newAttachCreatedID) {
            object[] results = this.Invoke("CreateNewWithAttach", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName,
                        newAttachFileName,
                        attachContent});
            newIstanceCreatedID = ((System.Guid)(results[1]));
            newAttachCreatedID = ((System.Guid)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewWithAttach(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, byte[] attachContent, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewWithAttach", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName,
                        newAttachFileName,
                        attachContent}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewWithAttach(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID, out System.Guid newAttachCreatedID) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            newAttachCreatedID = ((System.Guid)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewWithAttachAsync(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, byte[] attachContent) {
            this.CreateNewWithAttachAsync(securityToken, xmlNewObjectXml, newIstanceName, newAttachFileName, attachContent, null);
        }
        
        public void CreateNewWithAttachAsync(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, byte[] attachContent, object userState) {
            if ((this.CreateNewWithAttachOperationCompleted == null)) {
                this.CreateNewWithAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewWithAttachOperationCompleted);
            }
            this.InvokeAsync("CreateNewWithAttach", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName,
                        newAttachFileName,
                        attachContent}, this.CreateNewWithAttachOperationCompleted, userState);
        }
        
        private void OnCreateNewWithAttachOperationCompleted(object arg) {
            if ((this.CreateNewWithAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewWithAttachCompleted(this, new CreateNewWithAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewInParent", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewInParent(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName, out System.Guid newIstanceCreatedID) {
            object[] results = this.Invoke("CreateNewInParent", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        xmlParentXmlIndex,
                        newIstanceName});
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewInParent(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewInParent", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        xmlParentXmlIndex,
                        newIstanceName}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewInParent(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewInParentAsync(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName) {
            this.CreateNewInParentAsync(securityToken, xmlNewObjectXml, xmlParentXmlIndex, newIstanceName, null);
        }
        
        public void CreateNewInParentAsync(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName, object userState) {
            if ((this.CreateNewInParentOperationCompleted == null)) {
                this.CreateNewInParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewInParentOperationCompleted);
            }
            this.InvokeAsync("CreateNewInParent", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        xmlParentXmlIndex,
                        newIstanceName}, this.CreateNewInParentOperationCompleted, userState);
        }
        
        private void OnCreateNewInParentOperationCompleted(object arg) {
            if ((this.CreateNewInParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewInParentCompleted(this, new CreateNewInParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewInParen" +
            "tKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewInParentKU(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName, out System.Guid newIstanceCreatedID) {
            object[] results = this.Invoke("CreateNewInParentKU", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        parentKeyUnique,
                        newIstanceName});
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewInParentKU(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewInParentKU", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        parentKeyUnique,
                        newIstanceName}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewInParentKU(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewInParentKUAsync(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName) {
            this.CreateNewInParentKUAsync(securityToken, xmlNewObjectXml, parentKeyUnique, newIstanceName, null);
        }
        
        public void CreateNewInParentKUAsync(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName, object userState) {
            if ((this.CreateNewInParentKUOperationCompleted == null)) {
                this.CreateNewInParentKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewInParentKUOperationCompleted);
            }
            this.InvokeAsync("CreateNewInParentKU", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        parentKeyUnique,
                        newIstanceName}, this.CreateNewInParentKUOperationCompleted, userState);
        }
        
        private void OnCreateNewInParentKUOperationCompleted(object arg) {
            if ((this.CreateNewInParentKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewInParentKUCompleted(this, new CreateNewInParentKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleA" +
            "ttach", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttach(string securityToken, string xmlParentXmlIndex, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.Invoke("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        xmlParentXmlIndex,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewSimpleAttach(string securityToken, string xmlParentXmlIndex, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        xmlParentXmlIndex,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewSimpleAttach(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewSimpleAttachAsync(string securityToken, string xmlParentXmlIndex, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            this.CreateNewSimpleAttachAsync(securityToken, xmlParentXmlIndex, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        public void CreateNewSimpleAttachAsync(string securityToken, string xmlParentXmlIndex, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            if ((this.CreateNewSimpleAttachOperationCompleted == null)) {
                this.CreateNewSimpleAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachOperationCompleted);
            }
            this.InvokeAsync("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        xmlParentXmlIndex,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, this.CreateNewSimpleAttachOperationCompleted, userState);
        }
        
        private void OnCreateNewSimpleAttachOperationCompleted(object arg) {
            if ((this.CreateNewSimpleAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewSimpleAttachCompleted(this, new CreateNewSimpleAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleA" +
            "ttachKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttachKU(string securityToken, string parentKeyUnique, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.Invoke("CreateNewSimpleAttachKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewSimpleAttachKU(string securityToken, string parentKeyUnique, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewSimpleAttachKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewSimpleAttachKU(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewSimpleAttachKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            this.CreateNewSimpleAttachKUAsync(securityToken, parentKeyUnique, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        public void CreateNewSimpleAttachKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            if ((this.CreateNewSimpleAttachKUOperationCompleted == null)) {
                this.CreateNewSimpleAttachKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachKUOperationCompleted);
            }
            this.InvokeAsync("CreateNewSimpleAttachKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, this.CreateNewSimpleAttachKUOperationCompleted, userState);
        }
        
        private void OnCreateNewSimpleAttachKUOperationCompleted(object arg) {
            if ((this.CreateNewSimpleAttachKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewSimpleAttachKUCompleted(this, new CreateNewSimpleAttachKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleA" +
            "ttachFromKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttachFromKU(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName) {
            object[] results = this.Invoke("CreateNewSimpleAttachFromKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewSimpleAttachFromKU(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewSimpleAttachFromKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewSimpleAttachFromKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewSimpleAttachFromKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName) {
            this.CreateNewSimpleAttachFromKUAsync(securityToken, parentKeyUnique, newAttachFileName, transactionGuid, attachFileContent, isMainAttachment, overWriteFileWithSameName, null);
        }
        
        public void CreateNewSimpleAttachFromKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, object userState) {
            if ((this.CreateNewSimpleAttachFromKUOperationCompleted == null)) {
                this.CreateNewSimpleAttachFromKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachFromKUOperationCompleted);
            }
            this.InvokeAsync("CreateNewSimpleAttachFromKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName}, this.CreateNewSimpleAttachFromKUOperationCompleted, userState);
        }
        
        private void OnCreateNewSimpleAttachFromKUOperationCompleted(object arg) {
            if ((this.CreateNewSimpleAttachFromKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewSimpleAttachFromKUCompleted(this, new CreateNewSimpleAttachFromKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="CreateNewSimpleAttachFromKU1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleA" +
            "ttachFromKUNew", RequestElementName="CreateNewSimpleAttachFromKUNew", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseElementName="CreateNewSimpleAttachFromKUNewResponse", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateNewSimpleAttachFromKUNewResult")]
        public WsResultData CreateNewSimpleAttachFromKU(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved) {
            object[] results = this.Invoke("CreateNewSimpleAttachFromKU1", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName,
                        isForFE,
                        hasToBeSigned,
                        hasToBeConserved});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewSimpleAttachFromKU1(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewSimpleAttachFromKU1", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName,
                        isForFE,
                        hasToBeSigned,
                        hasToBeConserved}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewSimpleAttachFromKU1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewSimpleAttachFromKU1Async(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved) {
            this.CreateNewSimpleAttachFromKU1Async(securityToken, parentKeyUnique, newAttachFileName, transactionGuid, attachFileContent, isMainAttachment, overWriteFileWithSameName, isForFE, hasToBeSigned, hasToBeConserved, null);
        }
        
        public void CreateNewSimpleAttachFromKU1Async(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved, object userState) {
            if ((this.CreateNewSimpleAttachFromKU1OperationCompleted == null)) {
                this.CreateNewSimpleAttachFromKU1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachFromKU1OperationCompleted);
            }
            this.InvokeAsync("CreateNewSimpleAttachFromKU1", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName,
                        isForFE,
                        hasToBeSigned,
                        hasToBeConserved}, this.CreateNewSimpleAttachFromKU1OperationCompleted, userState);
        }
        
        private void OnCreateNewSimpleAttachFromKU1OperationCompleted(object arg) {
            if ((this.CreateNewSimpleAttachFromKU1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewSimpleAttachFromKU1Completed(this, new CreateNewSimpleAttachFromKU1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleA" +
            "ttachKeyLinkKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttachKeyLinkKU(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.Invoke("CreateNewSimpleAttachKeyLinkKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newKeyLinkRequested,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginCreateNewSimpleAttachKeyLinkKU(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewSimpleAttachKeyLinkKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newKeyLinkRequested,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        public WsResultData EndCreateNewSimpleAttachKeyLinkKU(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void CreateNewSimpleAttachKeyLinkKUAsync(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            this.CreateNewSimpleAttachKeyLinkKUAsync(securityToken, parentKeyUnique, newKeyLinkRequested, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        public void CreateNewSimpleAttachKeyLinkKUAsync(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            if ((this.CreateNewSimpleAttachKeyLinkKUOperationCompleted == null)) {
                this.CreateNewSimpleAttachKeyLinkKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachKeyLinkKUOperationCompleted);
            }
            this.InvokeAsync("CreateNewSimpleAttachKeyLinkKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newKeyLinkRequested,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, this.CreateNewSimpleAttachKeyLinkKUOperationCompleted, userState);
        }
        
        private void OnCreateNewSimpleAttachKeyLinkKUOperationCompleted(object arg) {
            if ((this.CreateNewSimpleAttachKeyLinkKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewSimpleAttachKeyLinkKUCompleted(this, new CreateNewSimpleAttachKeyLinkKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionByT" +
            "ypeName", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByTypeName(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute) {
            object[] results = this.Invoke("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionTypeNameToExecute});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteActionByTypeName(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionTypeNameToExecute}, callback, asyncState);
        }
        
        public WsResultData EndExecuteActionByTypeName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ExecuteActionByTypeNameAsync(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute) {
            this.ExecuteActionByTypeNameAsync(securityToken, objIstanceNewDataXml, actionTypeNameToExecute, null);
        }
        
        public void ExecuteActionByTypeNameAsync(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute, object userState) {
            if ((this.ExecuteActionByTypeNameOperationCompleted == null)) {
                this.ExecuteActionByTypeNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByTypeNameOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionTypeNameToExecute}, this.ExecuteActionByTypeNameOperationCompleted, userState);
        }
        
        private void OnExecuteActionByTypeNameOperationCompleted(object arg) {
            if ((this.ExecuteActionByTypeNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionByTypeNameCompleted(this, new ExecuteActionByTypeNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionByT" +
            "ypeNameKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByTypeNameKU(string securityToken, string keyUnique, string actionTypeNameToExecute) {
            object[] results = this.Invoke("ExecuteActionByTypeNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionTypeNameToExecute});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteActionByTypeNameKU(string securityToken, string keyUnique, string actionTypeNameToExecute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByTypeNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionTypeNameToExecute}, callback, asyncState);
        }
        
        public WsResultData EndExecuteActionByTypeNameKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ExecuteActionByTypeNameKUAsync(string securityToken, string keyUnique, string actionTypeNameToExecute) {
            this.ExecuteActionByTypeNameKUAsync(securityToken, keyUnique, actionTypeNameToExecute, null);
        }
        
        public void ExecuteActionByTypeNameKUAsync(string securityToken, string keyUnique, string actionTypeNameToExecute, object userState) {
            if ((this.ExecuteActionByTypeNameKUOperationCompleted == null)) {
                this.ExecuteActionByTypeNameKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByTypeNameKUOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByTypeNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionTypeNameToExecute}, this.ExecuteActionByTypeNameKUOperationCompleted, userState);
        }
        
        private void OnExecuteActionByTypeNameKUOperationCompleted(object arg) {
            if ((this.ExecuteActionByTypeNameKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionByTypeNameKUCompleted(this, new ExecuteActionByTypeNameKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionName", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionName(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml) {
            object[] results = this.Invoke("ExecuteActionName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionNameToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteActionName(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionNameToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        public WsResultData EndExecuteActionName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ExecuteActionNameAsync(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml) {
            this.ExecuteActionNameAsync(securityToken, objIstanceNewDataXml, actionNameToExecute, executeParameterXml, null);
        }
        
        public void ExecuteActionNameAsync(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml, object userState) {
            if ((this.ExecuteActionNameOperationCompleted == null)) {
                this.ExecuteActionNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionNameOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionNameToExecute,
                        executeParameterXml}, this.ExecuteActionNameOperationCompleted, userState);
        }
        
        private void OnExecuteActionNameOperationCompleted(object arg) {
            if ((this.ExecuteActionNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionNameCompleted(this, new ExecuteActionNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionNameKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionNameKU(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml) {
            object[] results = this.Invoke("ExecuteActionNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionNameToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteActionNameKU(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionNameToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        public WsResultData EndExecuteActionNameKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ExecuteActionNameKUAsync(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml) {
            this.ExecuteActionNameKUAsync(securityToken, keyUnique, actionNameToExecute, executeParameterXml, null);
        }
        
        public void ExecuteActionNameKUAsync(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml, object userState) {
            if ((this.ExecuteActionNameKUOperationCompleted == null)) {
                this.ExecuteActionNameKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionNameKUOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionNameToExecute,
                        executeParameterXml}, this.ExecuteActionNameKUOperationCompleted, userState);
        }
        
        private void OnExecuteActionNameKUOperationCompleted(object arg) {
            if ((this.ExecuteActionNameKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionNameKUCompleted(this, new ExecuteActionNameKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionBy" +
            "ActionId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByActionId(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml) {
            object[] results = this.Invoke("ExecuteActionByActionId", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionIdToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteActionByActionId(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByActionId", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionIdToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        public WsResultData EndExecuteActionByActionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ExecuteActionByActionIdAsync(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml) {
            this.ExecuteActionByActionIdAsync(securityToken, objIstanceNewDataXml, actionIdToExecute, executeParameterXml, null);
        }
        
        public void ExecuteActionByActionIdAsync(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml, object userState) {
            if ((this.ExecuteActionByActionIdOperationCompleted == null)) {
                this.ExecuteActionByActionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByActionIdOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByActionId", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionIdToExecute,
                        executeParameterXml}, this.ExecuteActionByActionIdOperationCompleted, userState);
        }
        
        private void OnExecuteActionByActionIdOperationCompleted(object arg) {
            if ((this.ExecuteActionByActionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionByActionIdCompleted(this, new ExecuteActionByActionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionBy" +
            "ActionIdKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByActionIdKU(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml) {
            object[] results = this.Invoke("ExecuteActionByActionIdKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionIdToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExecuteActionByActionIdKU(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByActionIdKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionIdToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        public WsResultData EndExecuteActionByActionIdKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void ExecuteActionByActionIdKUAsync(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml) {
            this.ExecuteActionByActionIdKUAsync(securityToken, keyUnique, actionIdToExecute, executeParameterXml, null);
        }
        
        public void ExecuteActionByActionIdKUAsync(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml, object userState) {
            if ((this.ExecuteActionByActionIdKUOperationCompleted == null)) {
                this.ExecuteActionByActionIdKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByActionIdKUOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByActionIdKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionIdToExecute,
                        executeParameterXml}, this.ExecuteActionByActionIdKUOperationCompleted, userState);
        }
        
        private void OnExecuteActionByActionIdKUOperationCompleted(object arg) {
            if ((this.ExecuteActionByActionIdKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionByActionIdKUCompleted(this, new ExecuteActionByActionIdKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/UpdateDetailsIstanc" +
            "eInternalXmlFormat", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceInternalXmlFormat(string securityToken, string keyUnique, string istanceInternalXmlData) {
            object[] results = this.Invoke("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        keyUnique,
                        istanceInternalXmlData});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateDetailsIstanceInternalXmlFormat(string securityToken, string keyUnique, string istanceInternalXmlData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        keyUnique,
                        istanceInternalXmlData}, callback, asyncState);
        }
        
        public WsResultData EndUpdateDetailsIstanceInternalXmlFormat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void UpdateDetailsIstanceInternalXmlFormatAsync(string securityToken, string keyUnique, string istanceInternalXmlData) {
            this.UpdateDetailsIstanceInternalXmlFormatAsync(securityToken, keyUnique, istanceInternalXmlData, null);
        }
        
        public void UpdateDetailsIstanceInternalXmlFormatAsync(string securityToken, string keyUnique, string istanceInternalXmlData, object userState) {
            if ((this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted == null)) {
                this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceInternalXmlFormatOperationCompleted);
            }
            this.InvokeAsync("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        keyUnique,
                        istanceInternalXmlData}, this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceInternalXmlFormatOperationCompleted(object arg) {
            if ((this.UpdateDetailsIstanceInternalXmlFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDetailsIstanceInternalXmlFormatCompleted(this, new UpdateDetailsIstanceInternalXmlFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/UpdateDetailsIstanc" +
            "eExternalXml", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceExternalXml(string securityToken, string objIstanceNewDataXml) {
            object[] results = this.Invoke("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceNewDataXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateDetailsIstanceExternalXml(string securityToken, string objIstanceNewDataXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceNewDataXml}, callback, asyncState);
        }
        
        public WsResultData EndUpdateDetailsIstanceExternalXml(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void UpdateDetailsIstanceExternalXmlAsync(string securityToken, string objIstanceNewDataXml) {
            this.UpdateDetailsIstanceExternalXmlAsync(securityToken, objIstanceNewDataXml, null);
        }
        
        public void UpdateDetailsIstanceExternalXmlAsync(string securityToken, string objIstanceNewDataXml, object userState) {
            if ((this.UpdateDetailsIstanceExternalXmlOperationCompleted == null)) {
                this.UpdateDetailsIstanceExternalXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceExternalXmlOperationCompleted);
            }
            this.InvokeAsync("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceNewDataXml}, this.UpdateDetailsIstanceExternalXmlOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceExternalXmlOperationCompleted(object arg) {
            if ((this.UpdateDetailsIstanceExternalXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDetailsIstanceExternalXmlCompleted(this, new UpdateDetailsIstanceExternalXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/UpdateDetailsIstanc" +
            "eExternalXmlKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceExternalXmlKU(string securityToken, string keyUnique, string objIstanceNewDataXml) {
            object[] results = this.Invoke("UpdateDetailsIstanceExternalXmlKU", new object[] {
                        securityToken,
                        keyUnique,
                        objIstanceNewDataXml});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateDetailsIstanceExternalXmlKU(string securityToken, string keyUnique, string objIstanceNewDataXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDetailsIstanceExternalXmlKU", new object[] {
                        securityToken,
                        keyUnique,
                        objIstanceNewDataXml}, callback, asyncState);
        }
        
        public WsResultData EndUpdateDetailsIstanceExternalXmlKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void UpdateDetailsIstanceExternalXmlKUAsync(string securityToken, string keyUnique, string objIstanceNewDataXml) {
            this.UpdateDetailsIstanceExternalXmlKUAsync(securityToken, keyUnique, objIstanceNewDataXml, null);
        }
        
        public void UpdateDetailsIstanceExternalXmlKUAsync(string securityToken, string keyUnique, string objIstanceNewDataXml, object userState) {
            if ((this.UpdateDetailsIstanceExternalXmlKUOperationCompleted == null)) {
                this.UpdateDetailsIstanceExternalXmlKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceExternalXmlKUOperationCompleted);
            }
            this.InvokeAsync("UpdateDetailsIstanceExternalXmlKU", new object[] {
                        securityToken,
                        keyUnique,
                        objIstanceNewDataXml}, this.UpdateDetailsIstanceExternalXmlKUOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceExternalXmlKUOperationCompleted(object arg) {
            if ((this.UpdateDetailsIstanceExternalXmlKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDetailsIstanceExternalXmlKUCompleted(this, new UpdateDetailsIstanceExternalXmlKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceStatus" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceStatus(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState) {
            object[] results = this.Invoke("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newObjectState});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIstanceStatus(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newObjectState}, callback, asyncState);
        }
        
        public WsResultData EndSetIstanceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetIstanceStatusAsync(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState) {
            this.SetIstanceStatusAsync(securityToken, objIstanceNewDataXml, newObjectState, null);
        }
        
        public void SetIstanceStatusAsync(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState, object userState) {
            if ((this.SetIstanceStatusOperationCompleted == null)) {
                this.SetIstanceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceStatusOperationCompleted);
            }
            this.InvokeAsync("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newObjectState}, this.SetIstanceStatusOperationCompleted, userState);
        }
        
        private void OnSetIstanceStatusOperationCompleted(object arg) {
            if ((this.SetIstanceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIstanceStatusCompleted(this, new SetIstanceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceStatus" +
            "KU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceStatusKU(string securityToken, string keyUnique, EADocObjectStates newObjectState) {
            object[] results = this.Invoke("SetIstanceStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        newObjectState});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIstanceStatusKU(string securityToken, string keyUnique, EADocObjectStates newObjectState, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIstanceStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        newObjectState}, callback, asyncState);
        }
        
        public WsResultData EndSetIstanceStatusKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetIstanceStatusKUAsync(string securityToken, string keyUnique, EADocObjectStates newObjectState) {
            this.SetIstanceStatusKUAsync(securityToken, keyUnique, newObjectState, null);
        }
        
        public void SetIstanceStatusKUAsync(string securityToken, string keyUnique, EADocObjectStates newObjectState, object userState) {
            if ((this.SetIstanceStatusKUOperationCompleted == null)) {
                this.SetIstanceStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceStatusKUOperationCompleted);
            }
            this.InvokeAsync("SetIstanceStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        newObjectState}, this.SetIstanceStatusKUOperationCompleted, userState);
        }
        
        private void OnSetIstanceStatusKUOperationCompleted(object arg) {
            if ((this.SetIstanceStatusKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIstanceStatusKUCompleted(this, new SetIstanceStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceDetai" +
            "ls", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceDetails(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription) {
            object[] results = this.Invoke("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newIstanceName,
                        newIstanceDescription});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIstanceDetails(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newIstanceName,
                        newIstanceDescription}, callback, asyncState);
        }
        
        public WsResultData EndSetIstanceDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetIstanceDetailsAsync(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription) {
            this.SetIstanceDetailsAsync(securityToken, objIstanceNewDataXml, newIstanceName, newIstanceDescription, null);
        }
        
        public void SetIstanceDetailsAsync(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription, object userState) {
            if ((this.SetIstanceDetailsOperationCompleted == null)) {
                this.SetIstanceDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceDetailsOperationCompleted);
            }
            this.InvokeAsync("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newIstanceName,
                        newIstanceDescription}, this.SetIstanceDetailsOperationCompleted, userState);
        }
        
        private void OnSetIstanceDetailsOperationCompleted(object arg) {
            if ((this.SetIstanceDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIstanceDetailsCompleted(this, new SetIstanceDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceDetai" +
            "lsKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceDetailsKU(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription) {
            object[] results = this.Invoke("SetIstanceDetailsKU", new object[] {
                        securityToken,
                        keyUnique,
                        newIstanceName,
                        newIstanceDescription});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetIstanceDetailsKU(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIstanceDetailsKU", new object[] {
                        securityToken,
                        keyUnique,
                        newIstanceName,
                        newIstanceDescription}, callback, asyncState);
        }
        
        public WsResultData EndSetIstanceDetailsKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetIstanceDetailsKUAsync(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription) {
            this.SetIstanceDetailsKUAsync(securityToken, keyUnique, newIstanceName, newIstanceDescription, null);
        }
        
        public void SetIstanceDetailsKUAsync(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription, object userState) {
            if ((this.SetIstanceDetailsKUOperationCompleted == null)) {
                this.SetIstanceDetailsKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceDetailsKUOperationCompleted);
            }
            this.InvokeAsync("SetIstanceDetailsKU", new object[] {
                        securityToken,
                        keyUnique,
                        newIstanceName,
                        newIstanceDescription}, this.SetIstanceDetailsKUOperationCompleted, userState);
        }
        
        private void OnSetIstanceDetailsKUOperationCompleted(object arg) {
            if ((this.SetIstanceDetailsKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIstanceDetailsKUCompleted(this, new SetIstanceDetailsKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetContent", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetContent(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            object[] results = this.Invoke("SetContent", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetContent(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetContent", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod}, callback, asyncState);
        }
        
        public WsResultData EndSetContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetContentAsync(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            this.SetContentAsync(securityToken, objIstanceNewDataXml, newName, newDescription, istanceContent, isDigitalSigned, useDigitalSignAttachedMethod, null);
        }
        
        public void SetContentAsync(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, object userState) {
            if ((this.SetContentOperationCompleted == null)) {
                this.SetContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContentOperationCompleted);
            }
            this.InvokeAsync("SetContent", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod}, this.SetContentOperationCompleted, userState);
        }
        
        private void OnSetContentOperationCompleted(object arg) {
            if ((this.SetContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetContentCompleted(this, new SetContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetContentKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetContentKU(string securityToken, string keyUnique, int keylink, string newName, string newDescription, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            object[] results = this.Invoke("SetContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keylink,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetContentKU(string securityToken, string keyUnique, int keylink, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keylink,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod}, callback, asyncState);
        }
        
        public WsResultData EndSetContentKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetContentKUAsync(string securityToken, string keyUnique, int keylink, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            this.SetContentKUAsync(securityToken, keyUnique, keylink, newName, newDescription, istanceContent, isDigitalSigned, useDigitalSignAttachedMethod, null);
        }
        
        public void SetContentKUAsync(string securityToken, string keyUnique, int keylink, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, object userState) {
            if ((this.SetContentKUOperationCompleted == null)) {
                this.SetContentKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContentKUOperationCompleted);
            }
            this.InvokeAsync("SetContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keylink,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod}, this.SetContentKUOperationCompleted, userState);
        }
        
        private void OnSetContentKUOperationCompleted(object arg) {
            if ((this.SetContentKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetContentKUCompleted(this, new SetContentKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStat" +
            "us", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetCheckOutStatus(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description) {
            object[] results = this.Invoke("SetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        recursive,
                        description});
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginSetCheckOutStatus(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        recursive,
                        description}, callback, asyncState);
        }
        
        public WsResultData EndSetCheckOutStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        public void SetCheckOutStatusAsync(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description) {
            this.SetCheckOutStatusAsync(securityToken, objIstanceNewDataXml, checkOutStatus, recursive, description, null);
        }
        
        public void SetCheckOutStatusAsync(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description, object userState) {
            if ((this.SetCheckOutStatusOperationCompleted == null)) {
                this.SetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutStatusOperationCompleted);
            }
            this.InvokeAsync("SetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        recursive,
                        description}, this.SetCheckOutStatusOperationCompleted, userState);
        }
        
        private void OnSetCheckOutStatusOperationCompleted(object arg) {
            if ((this.SetCheckOutStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCheckOutStatusCompleted(this, new SetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStat" +
            "usKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStat" +
            "usAttach", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStat" +
            "usAttachKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/RequestObjectUser" +
            "Validate", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/RootIstancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/RootPraticsIstancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/RootDocumentsIstancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/RootAttachIst" +
            "ancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteCommand", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCurrentEDoc" +
            "Version", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCurrentEDoc" +
            "Config", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/TestService", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCurrentBrandD" +
            "ata", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
