namespace EdmsDocumentArchive.instancesGuid {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="instancesGuidSoap", Namespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId")]
    public class instancesGuid : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ExecuteActionByTypeNameOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteActionNameOperationCompleted;

        private System.Threading.SendOrPostCallback ExecuteActionByActionIdOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNewActivityOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteActivityOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteIstanceOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNewOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNewIstanceInternalXmlFormatOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNewSimpleAttachOperationCompleted;

        private System.Threading.SendOrPostCallback CreateNewFromModelAttachOperationCompleted;

        private System.Threading.SendOrPostCallback GetDetailsIstanceInternalXmlFormatOperationCompleted;

        private System.Threading.SendOrPostCallback GetDetailsIstanceContentOperationCompleted;

        private System.Threading.SendOrPostCallback MarkAsUnreadInstanceOperationCompleted;

        private System.Threading.SendOrPostCallback GetCheckOutStatusOperationCompleted;

        private System.Threading.SendOrPostCallback GetInstanceOpenUrlOperationCompleted;

        private System.Threading.SendOrPostCallback GetInstanceOpenNewDocUrlOperationCompleted;

        private System.Threading.SendOrPostCallback GetOpenDefaultAttachUrlOperationCompleted;

        private System.Threading.SendOrPostCallback GetChildListOperationCompleted;

        private System.Threading.SendOrPostCallback RequestObjectUserValidateOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDetailsIstanceInternalXmlFormatOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateDetailsIstanceExternalXmlOperationCompleted;

        private System.Threading.SendOrPostCallback SetIstanceStatusOperationCompleted;

        private System.Threading.SendOrPostCallback SetIstanceDetailsOperationCompleted;

        private System.Threading.SendOrPostCallback SetContentOperationCompleted;

        private System.Threading.SendOrPostCallback SetCheckOutStatusOperationCompleted;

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
        
        /// <remarks/>
        public instancesGuid() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.AlrilixDocumentArchive_instancesGuid_instancesGuid;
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
        public event ExecuteActionByTypeNameCompletedEventHandler ExecuteActionByTypeNameCompleted;
        
        /// <remarks/>
        public event ExecuteActionNameCompletedEventHandler ExecuteActionNameCompleted;
        
        /// <remarks/>
        public event ExecuteActionByActionIdCompletedEventHandler ExecuteActionByActionIdCompleted;
        
        /// <remarks/>
        public event CreateNewActivityCompletedEventHandler CreateNewActivityCompleted;
        
        /// <remarks/>
        public event DeleteActivityCompletedEventHandler DeleteActivityCompleted;
        
        /// <remarks/>
        public event DeleteIstanceCompletedEventHandler DeleteIstanceCompleted;
        
        /// <remarks/>
        public event CreateNewCompletedEventHandler CreateNewCompleted;
        
        /// <remarks/>
        public event CreateNewIstanceInternalXmlFormatCompletedEventHandler CreateNewIstanceInternalXmlFormatCompleted;
        
        /// <remarks/>
        public event CreateNewSimpleAttachCompletedEventHandler CreateNewSimpleAttachCompleted;
        
        /// <remarks/>
        public event CreateNewFromModelAttachCompletedEventHandler CreateNewFromModelAttachCompleted;
        
        /// <remarks/>
        public event GetDetailsIstanceInternalXmlFormatCompletedEventHandler GetDetailsIstanceInternalXmlFormatCompleted;
        
        /// <remarks/>
        public event GetDetailsIstanceContentCompletedEventHandler GetDetailsIstanceContentCompleted;
        
        /// <remarks/>
        public event MarkAsUnreadInstanceCompletedEventHandler MarkAsUnreadInstanceCompleted;
        
        /// <remarks/>
        public event GetCheckOutStatusCompletedEventHandler GetCheckOutStatusCompleted;
        
        /// <remarks/>
        public event GetInstanceOpenUrlCompletedEventHandler GetInstanceOpenUrlCompleted;
        
        /// <remarks/>
        public event GetInstanceOpenNewDocUrlCompletedEventHandler GetInstanceOpenNewDocUrlCompleted;
        
        /// <remarks/>
        public event GetOpenDefaultAttachUrlCompletedEventHandler GetOpenDefaultAttachUrlCompleted;
        
        /// <remarks/>
        public event GetChildListCompletedEventHandler GetChildListCompleted;
        
        /// <remarks/>
        public event RequestObjectUserValidateCompletedEventHandler RequestObjectUserValidateCompleted;
        
        /// <remarks/>
        public event UpdateDetailsIstanceInternalXmlFormatCompletedEventHandler UpdateDetailsIstanceInternalXmlFormatCompleted;
        
        /// <remarks/>
        public event UpdateDetailsIstanceExternalXmlCompletedEventHandler UpdateDetailsIstanceExternalXmlCompleted;
        
        /// <remarks/>
        public event SetIstanceStatusCompletedEventHandler SetIstanceStatusCompleted;
        
        /// <remarks/>
        public event SetIstanceDetailsCompletedEventHandler SetIstanceDetailsCompleted;
        
        /// <remarks/>
        public event SetContentCompletedEventHandler SetContentCompleted;
        
        /// <remarks/>
        public event SetCheckOutStatusCompletedEventHandler SetCheckOutStatusCompleted;
        
        /// <remarks/>
        public event RootIstancesIdCompletedEventHandler RootIstancesIdCompleted;
        
        /// <remarks/>
        public event RootPraticsIstancesIdCompletedEventHandler RootPraticsIstancesIdCompleted;
        
        /// <remarks/>
        public event RootDocumentsIstancesIdCompletedEventHandler RootDocumentsIstancesIdCompleted;
        
        /// <remarks/>
        public event RootAttachIstancesIdCompletedEventHandler RootAttachIstancesIdCompleted;
        
        /// <remarks/>
        public event ExecuteCommandCompletedEventHandler ExecuteCommandCompleted;
        
        /// <remarks/>
        public event GetCurrentEDocVersionCompletedEventHandler GetCurrentEDocVersionCompleted;
        
        /// <remarks/>
        public event GetCurrentEDocConfigCompletedEventHandler GetCurrentEDocConfigCompleted;
        
        /// <remarks/>
        public event TestServiceCompletedEventHandler TestServiceCompleted;
        
        /// <remarks/>
        public event GetCurrentBrandDataCompletedEventHandler GetCurrentBrandDataCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/ExecuteActionByTypeName" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByTypeName(string securityToken, System.Guid istanceID, string actionTypeNameToExecute) {
            object[] results = this.Invoke("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        istanceID,
                        actionTypeNameToExecute});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionByTypeName(string securityToken, System.Guid istanceID, string actionTypeNameToExecute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        istanceID,
                        actionTypeNameToExecute}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionByTypeName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionByTypeNameAsync(string securityToken, System.Guid istanceID, string actionTypeNameToExecute) {
            this.ExecuteActionByTypeNameAsync(securityToken, istanceID, actionTypeNameToExecute, null);
        }
        
        /// <remarks/>
        public void ExecuteActionByTypeNameAsync(string securityToken, System.Guid istanceID, string actionTypeNameToExecute, object userState) {
            if ((this.ExecuteActionByTypeNameOperationCompleted == null)) {
                this.ExecuteActionByTypeNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByTypeNameOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        istanceID,
                        actionTypeNameToExecute}, this.ExecuteActionByTypeNameOperationCompleted, userState);
        }
        
        private void OnExecuteActionByTypeNameOperationCompleted(object arg) {
            if ((this.ExecuteActionByTypeNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionByTypeNameCompleted(this, new ExecuteActionByTypeNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/ExecuteActionName", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionName(string securityToken, System.Guid istanceID, string actionNameToExecute, string executeParameterXml) {
            object[] results = this.Invoke("ExecuteActionName", new object[] {
                        securityToken,
                        istanceID,
                        actionNameToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionName(string securityToken, System.Guid istanceID, string actionNameToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionName", new object[] {
                        securityToken,
                        istanceID,
                        actionNameToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionNameAsync(string securityToken, System.Guid istanceID, string actionNameToExecute, string executeParameterXml) {
            this.ExecuteActionNameAsync(securityToken, istanceID, actionNameToExecute, executeParameterXml, null);
        }
        
        /// <remarks/>
        public void ExecuteActionNameAsync(string securityToken, System.Guid istanceID, string actionNameToExecute, string executeParameterXml, object userState) {
            if ((this.ExecuteActionNameOperationCompleted == null)) {
                this.ExecuteActionNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionNameOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionName", new object[] {
                        securityToken,
                        istanceID,
                        actionNameToExecute,
                        executeParameterXml}, this.ExecuteActionNameOperationCompleted, userState);
        }
        
        private void OnExecuteActionNameOperationCompleted(object arg) {
            if ((this.ExecuteActionNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionNameCompleted(this, new ExecuteActionNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/ExecuteActionByActionId" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByActionId(string securityToken, System.Guid istanceID, System.Guid actionIdToExecute, string executeParameterXml) {
            object[] results = this.Invoke("ExecuteActionByActionId", new object[] {
                        securityToken,
                        istanceID,
                        actionIdToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionByActionId(string securityToken, System.Guid istanceID, System.Guid actionIdToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByActionId", new object[] {
                        securityToken,
                        istanceID,
                        actionIdToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionByActionId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionByActionIdAsync(string securityToken, System.Guid istanceID, System.Guid actionIdToExecute, string executeParameterXml) {
            this.ExecuteActionByActionIdAsync(securityToken, istanceID, actionIdToExecute, executeParameterXml, null);
        }
        
        /// <remarks/>
        public void ExecuteActionByActionIdAsync(string securityToken, System.Guid istanceID, System.Guid actionIdToExecute, string executeParameterXml, object userState) {
            if ((this.ExecuteActionByActionIdOperationCompleted == null)) {
                this.ExecuteActionByActionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByActionIdOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByActionId", new object[] {
                        securityToken,
                        istanceID,
                        actionIdToExecute,
                        executeParameterXml}, this.ExecuteActionByActionIdOperationCompleted, userState);
        }
        
        private void OnExecuteActionByActionIdOperationCompleted(object arg) {
            if ((this.ExecuteActionByActionIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteActionByActionIdCompleted(this, new ExecuteActionByActionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/CreateNewActivity", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewActivity(string securityToken, System.Guid istanceID, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, out System.Guid resActivityId) {
            object[] results = this.Invoke("CreateNewActivity", new object[] {
                        securityToken,
                        istanceID,
                        activityType,
                        extActivityId,
                        activityTitle,
                        activityDescr,
                        activityExecDateTime,
                        paramsDataTableXml});
            resActivityId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewActivity(string securityToken, System.Guid istanceID, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewActivity", new object[] {
                        securityToken,
                        istanceID,
                        activityType,
                        extActivityId,
                        activityTitle,
                        activityDescr,
                        activityExecDateTime,
                        paramsDataTableXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewActivity(System.IAsyncResult asyncResult, out System.Guid resActivityId) {
            object[] results = this.EndInvoke(asyncResult);
            resActivityId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewActivityAsync(string securityToken, System.Guid istanceID, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml) {
            this.CreateNewActivityAsync(securityToken, istanceID, activityType, extActivityId, activityTitle, activityDescr, activityExecDateTime, paramsDataTableXml, null);
        }
        
        /// <remarks/>
        public void CreateNewActivityAsync(string securityToken, System.Guid istanceID, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, object userState) {
            if ((this.CreateNewActivityOperationCompleted == null)) {
                this.CreateNewActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewActivityOperationCompleted);
            }
            this.InvokeAsync("CreateNewActivity", new object[] {
                        securityToken,
                        istanceID,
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/DeleteActivity", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteActivity(string securityToken, System.Guid activityId) {
            object[] results = this.Invoke("DeleteActivity", new object[] {
                        securityToken,
                        activityId});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteActivity(string securityToken, System.Guid activityId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteActivity", new object[] {
                        securityToken,
                        activityId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteActivity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteActivityAsync(string securityToken, System.Guid activityId) {
            this.DeleteActivityAsync(securityToken, activityId, null);
        }
        
        /// <remarks/>
        public void DeleteActivityAsync(string securityToken, System.Guid activityId, object userState) {
            if ((this.DeleteActivityOperationCompleted == null)) {
                this.DeleteActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteActivityOperationCompleted);
            }
            this.InvokeAsync("DeleteActivity", new object[] {
                        securityToken,
                        activityId}, this.DeleteActivityOperationCompleted, userState);
        }
        
        private void OnDeleteActivityOperationCompleted(object arg) {
            if ((this.DeleteActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteActivityCompleted(this, new DeleteActivityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/DeleteIstance", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstance(string securityToken, System.Guid objIstanceToDeleteId) {
            object[] results = this.Invoke("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceToDeleteId});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteIstance(string securityToken, System.Guid objIstanceToDeleteId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceToDeleteId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteIstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteIstanceAsync(string securityToken, System.Guid objIstanceToDeleteId) {
            this.DeleteIstanceAsync(securityToken, objIstanceToDeleteId, null);
        }
        
        /// <remarks/>
        public void DeleteIstanceAsync(string securityToken, System.Guid objIstanceToDeleteId, object userState) {
            if ((this.DeleteIstanceOperationCompleted == null)) {
                this.DeleteIstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceOperationCompleted);
            }
            this.InvokeAsync("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceToDeleteId}, this.DeleteIstanceOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceOperationCompleted(object arg) {
            if ((this.DeleteIstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteIstanceCompleted(this, new DeleteIstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/CreateNew", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNew(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string newIstanceName, out System.Guid newIstanceCreatedID) {
            object[] results = this.Invoke("CreateNew", new object[] {
                        securityToken,
                        requestedObjTpCategoryId,
                        parentIstanceId,
                        newIstanceName});
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNew(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNew", new object[] {
                        securityToken,
                        requestedObjTpCategoryId,
                        parentIstanceId,
                        newIstanceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNew(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewAsync(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string newIstanceName) {
            this.CreateNewAsync(securityToken, requestedObjTpCategoryId, parentIstanceId, newIstanceName, null);
        }
        
        /// <remarks/>
        public void CreateNewAsync(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string newIstanceName, object userState) {
            if ((this.CreateNewOperationCompleted == null)) {
                this.CreateNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewOperationCompleted);
            }
            this.InvokeAsync("CreateNew", new object[] {
                        securityToken,
                        requestedObjTpCategoryId,
                        parentIstanceId,
                        newIstanceName}, this.CreateNewOperationCompleted, userState);
        }
        
        private void OnCreateNewOperationCompleted(object arg) {
            if ((this.CreateNewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewCompleted(this, new CreateNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/CreateNewIstanceInte" +
            "rnalXmlFormat", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewIstanceInternalXmlFormat(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string istanceFullDataXml, out System.Guid newIstanceCreatedID) {
            object[] results = this.Invoke("CreateNewIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        requestedObjTpCategoryId,
                        parentIstanceId,
                        istanceFullDataXml});
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewIstanceInternalXmlFormat(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string istanceFullDataXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        requestedObjTpCategoryId,
                        parentIstanceId,
                        istanceFullDataXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewIstanceInternalXmlFormat(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewIstanceInternalXmlFormatAsync(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string istanceFullDataXml) {
            this.CreateNewIstanceInternalXmlFormatAsync(securityToken, requestedObjTpCategoryId, parentIstanceId, istanceFullDataXml, null);
        }
        
        /// <remarks/>
        public void CreateNewIstanceInternalXmlFormatAsync(string securityToken, System.Guid requestedObjTpCategoryId, System.Guid parentIstanceId, string istanceFullDataXml, object userState) {
            if ((this.CreateNewIstanceInternalXmlFormatOperationCompleted == null)) {
                this.CreateNewIstanceInternalXmlFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewIstanceInternalXmlFormatOperationCompleted);
            }
            this.InvokeAsync("CreateNewIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        requestedObjTpCategoryId,
                        parentIstanceId,
                        istanceFullDataXml}, this.CreateNewIstanceInternalXmlFormatOperationCompleted, userState);
        }
        
        private void OnCreateNewIstanceInternalXmlFormatOperationCompleted(object arg) {
            if ((this.CreateNewIstanceInternalXmlFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewIstanceInternalXmlFormatCompleted(this, new CreateNewIstanceInternalXmlFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/CreateNewSimpleAttach" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttach(string securityToken, System.Guid parentIstanceId, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.Invoke("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        parentIstanceId,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewSimpleAttach(string securityToken, System.Guid parentIstanceId, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        parentIstanceId,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewSimpleAttach(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachAsync(string securityToken, System.Guid parentIstanceId, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            this.CreateNewSimpleAttachAsync(securityToken, parentIstanceId, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachAsync(string securityToken, System.Guid parentIstanceId, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            if ((this.CreateNewSimpleAttachOperationCompleted == null)) {
                this.CreateNewSimpleAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachOperationCompleted);
            }
            this.InvokeAsync("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        parentIstanceId,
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/CreateNewFromModelAtt" +
            "ach", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewFromModelAttach(string securityToken, System.Guid parentIstanceId, System.Guid attachModelTypeId, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.Invoke("CreateNewFromModelAttach", new object[] {
                        securityToken,
                        parentIstanceId,
                        attachModelTypeId,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewFromModelAttach(string securityToken, System.Guid parentIstanceId, System.Guid attachModelTypeId, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateNewFromModelAttach", new object[] {
                        securityToken,
                        parentIstanceId,
                        attachModelTypeId,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewFromModelAttach(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewFromModelAttachAsync(string securityToken, System.Guid parentIstanceId, System.Guid attachModelTypeId, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            this.CreateNewFromModelAttachAsync(securityToken, parentIstanceId, attachModelTypeId, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        /// <remarks/>
        public void CreateNewFromModelAttachAsync(string securityToken, System.Guid parentIstanceId, System.Guid attachModelTypeId, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            if ((this.CreateNewFromModelAttachOperationCompleted == null)) {
                this.CreateNewFromModelAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewFromModelAttachOperationCompleted);
            }
            this.InvokeAsync("CreateNewFromModelAttach", new object[] {
                        securityToken,
                        parentIstanceId,
                        attachModelTypeId,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, this.CreateNewFromModelAttachOperationCompleted, userState);
        }
        
        private void OnCreateNewFromModelAttachOperationCompleted(object arg) {
            if ((this.CreateNewFromModelAttachCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateNewFromModelAttachCompleted(this, new CreateNewFromModelAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetDetailsIstanceInte" +
            "rnalXmlFormat", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceInternalXmlFormat(string securityToken, System.Guid istanceId, string visualizationTypeRequest, out string istanceDataXmlFormat) {
            object[] results = this.Invoke("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        istanceId,
                        visualizationTypeRequest});
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceInternalXmlFormat(string securityToken, System.Guid istanceId, string visualizationTypeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        istanceId,
                        visualizationTypeRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDetailsIstanceInternalXmlFormat(System.IAsyncResult asyncResult, out string istanceDataXmlFormat) {
            object[] results = this.EndInvoke(asyncResult);
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetailsIstanceInternalXmlFormatAsync(string securityToken, System.Guid istanceId, string visualizationTypeRequest) {
            this.GetDetailsIstanceInternalXmlFormatAsync(securityToken, istanceId, visualizationTypeRequest, null);
        }
        
        /// <remarks/>
        public void GetDetailsIstanceInternalXmlFormatAsync(string securityToken, System.Guid istanceId, string visualizationTypeRequest, object userState) {
            if ((this.GetDetailsIstanceInternalXmlFormatOperationCompleted == null)) {
                this.GetDetailsIstanceInternalXmlFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceInternalXmlFormatOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        istanceId,
                        visualizationTypeRequest}, this.GetDetailsIstanceInternalXmlFormatOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceInternalXmlFormatOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceInternalXmlFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceInternalXmlFormatCompleted(this, new GetDetailsIstanceInternalXmlFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetDetailsIstanceCont" +
            "ent", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceContent(string securityToken, System.Guid istanceId, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.Invoke("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        istanceId});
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
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceContent(string securityToken, System.Guid istanceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        istanceId}, callback, asyncState);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public void GetDetailsIstanceContentAsync(string securityToken, System.Guid istanceId) {
            this.GetDetailsIstanceContentAsync(securityToken, istanceId, null);
        }
        
        /// <remarks/>
        public void GetDetailsIstanceContentAsync(string securityToken, System.Guid istanceId, object userState) {
            if ((this.GetDetailsIstanceContentOperationCompleted == null)) {
                this.GetDetailsIstanceContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceContentOperationCompleted);
            }
            this.InvokeAsync("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        istanceId}, this.GetDetailsIstanceContentOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceContentOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDetailsIstanceContentCompleted(this, new GetDetailsIstanceContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/MarkAsUnreadInsta" +
            "nce", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData MarkAsUnreadInstance(string securityToken, System.Guid istanceId) {
            object[] results = this.Invoke("MarkAsUnreadInstance", new object[] {
                        securityToken,
                        istanceId});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMarkAsUnreadInstance(string securityToken, System.Guid istanceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkAsUnreadInstance", new object[] {
                        securityToken,
                        istanceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndMarkAsUnreadInstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void MarkAsUnreadInstanceAsync(string securityToken, System.Guid istanceId) {
            this.MarkAsUnreadInstanceAsync(securityToken, istanceId, null);
        }
        
        /// <remarks/>
        public void MarkAsUnreadInstanceAsync(string securityToken, System.Guid istanceId, object userState) {
            if ((this.MarkAsUnreadInstanceOperationCompleted == null)) {
                this.MarkAsUnreadInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkAsUnreadInstanceOperationCompleted);
            }
            this.InvokeAsync("MarkAsUnreadInstance", new object[] {
                        securityToken,
                        istanceId}, this.MarkAsUnreadInstanceOperationCompleted, userState);
        }
        
        private void OnMarkAsUnreadInstanceOperationCompleted(object arg) {
            if ((this.MarkAsUnreadInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkAsUnreadInstanceCompleted(this, new MarkAsUnreadInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetCheckOutStatus", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCheckOutStatus(string securityToken, System.Guid istanceID, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.Invoke("GetCheckOutStatus", new object[] {
                        securityToken,
                        istanceID});
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCheckOutStatus(string securityToken, System.Guid istanceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCheckOutStatus", new object[] {
                        securityToken,
                        istanceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetCheckOutStatus(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckOutStatusAsync(string securityToken, System.Guid istanceID) {
            this.GetCheckOutStatusAsync(securityToken, istanceID, null);
        }
        
        /// <remarks/>
        public void GetCheckOutStatusAsync(string securityToken, System.Guid istanceID, object userState) {
            if ((this.GetCheckOutStatusOperationCompleted == null)) {
                this.GetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusOperationCompleted);
            }
            this.InvokeAsync("GetCheckOutStatus", new object[] {
                        securityToken,
                        istanceID}, this.GetCheckOutStatusOperationCompleted, userState);
        }
        
        private void OnGetCheckOutStatusOperationCompleted(object arg) {
            if ((this.GetCheckOutStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCheckOutStatusCompleted(this, new GetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetInstanceOpenUrl", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetInstanceOpenUrl(string securityToken, System.Guid instanceId, bool includeSecurityToken, out string openUrl) {
            object[] results = this.Invoke("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken});
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInstanceOpenUrl(string securityToken, System.Guid instanceId, bool includeSecurityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetInstanceOpenUrl(System.IAsyncResult asyncResult, out string openUrl) {
            object[] results = this.EndInvoke(asyncResult);
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetInstanceOpenUrlAsync(string securityToken, System.Guid instanceId, bool includeSecurityToken) {
            this.GetInstanceOpenUrlAsync(securityToken, instanceId, includeSecurityToken, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetInstanceOpenNewDo" +
            "cUrl", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetInstanceOpenNewDocUrl(string securityToken, System.Guid instanceCategoryId, int objectModelType, bool includeSecurityToken, out string openUrl) {
            object[] results = this.Invoke("GetInstanceOpenNewDocUrl", new object[] {
                        securityToken,
                        instanceCategoryId,
                        objectModelType,
                        includeSecurityToken});
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInstanceOpenNewDocUrl(string securityToken, System.Guid instanceCategoryId, int objectModelType, bool includeSecurityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInstanceOpenNewDocUrl", new object[] {
                        securityToken,
                        instanceCategoryId,
                        objectModelType,
                        includeSecurityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetInstanceOpenNewDocUrl(System.IAsyncResult asyncResult, out string openUrl) {
            object[] results = this.EndInvoke(asyncResult);
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetInstanceOpenNewDocUrlAsync(string securityToken, System.Guid instanceCategoryId, int objectModelType, bool includeSecurityToken) {
            this.GetInstanceOpenNewDocUrlAsync(securityToken, instanceCategoryId, objectModelType, includeSecurityToken, null);
        }
        
        /// <remarks/>
        public void GetInstanceOpenNewDocUrlAsync(string securityToken, System.Guid instanceCategoryId, int objectModelType, bool includeSecurityToken, object userState) {
            if ((this.GetInstanceOpenNewDocUrlOperationCompleted == null)) {
                this.GetInstanceOpenNewDocUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstanceOpenNewDocUrlOperationCompleted);
            }
            this.InvokeAsync("GetInstanceOpenNewDocUrl", new object[] {
                        securityToken,
                        instanceCategoryId,
                        objectModelType,
                        includeSecurityToken}, this.GetInstanceOpenNewDocUrlOperationCompleted, userState);
        }
        
        private void OnGetInstanceOpenNewDocUrlOperationCompleted(object arg) {
            if ((this.GetInstanceOpenNewDocUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInstanceOpenNewDocUrlCompleted(this, new GetInstanceOpenNewDocUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetOpenDefaultAttachUr" +
            "l", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetOpenDefaultAttachUrl(string securityToken, string instanceId, string keyUnique, out string openUrl) {
            object[] results = this.Invoke("GetOpenDefaultAttachUrl", new object[] {
                        securityToken,
                        instanceId,
                        keyUnique});
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOpenDefaultAttachUrl(string securityToken, string instanceId, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOpenDefaultAttachUrl", new object[] {
                        securityToken,
                        instanceId,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetOpenDefaultAttachUrl(System.IAsyncResult asyncResult, out string openUrl) {
            object[] results = this.EndInvoke(asyncResult);
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetOpenDefaultAttachUrlAsync(string securityToken, string instanceId, string keyUnique) {
            this.GetOpenDefaultAttachUrlAsync(securityToken, instanceId, keyUnique, null);
        }
        
        /// <remarks/>
        public void GetOpenDefaultAttachUrlAsync(string securityToken, string instanceId, string keyUnique, object userState) {
            if ((this.GetOpenDefaultAttachUrlOperationCompleted == null)) {
                this.GetOpenDefaultAttachUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOpenDefaultAttachUrlOperationCompleted);
            }
            this.InvokeAsync("GetOpenDefaultAttachUrl", new object[] {
                        securityToken,
                        instanceId,
                        keyUnique}, this.GetOpenDefaultAttachUrlOperationCompleted, userState);
        }
        
        private void OnGetOpenDefaultAttachUrlOperationCompleted(object arg) {
            if ((this.GetOpenDefaultAttachUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOpenDefaultAttachUrlCompleted(this, new GetOpenDefaultAttachUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetChildList", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetChildList(string securityToken, System.Guid parentIstanceId, bool extractChilds, bool extractAttached) {
            object[] results = this.Invoke("GetChildList", new object[] {
                        securityToken,
                        parentIstanceId,
                        extractChilds,
                        extractAttached});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetChildList(string securityToken, System.Guid parentIstanceId, bool extractChilds, bool extractAttached, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChildList", new object[] {
                        securityToken,
                        parentIstanceId,
                        extractChilds,
                        extractAttached}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetChildList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetChildListAsync(string securityToken, System.Guid parentIstanceId, bool extractChilds, bool extractAttached) {
            this.GetChildListAsync(securityToken, parentIstanceId, extractChilds, extractAttached, null);
        }
        
        /// <remarks/>
        public void GetChildListAsync(string securityToken, System.Guid parentIstanceId, bool extractChilds, bool extractAttached, object userState) {
            if ((this.GetChildListOperationCompleted == null)) {
                this.GetChildListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildListOperationCompleted);
            }
            this.InvokeAsync("GetChildList", new object[] {
                        securityToken,
                        parentIstanceId,
                        extractChilds,
                        extractAttached}, this.GetChildListOperationCompleted, userState);
        }
        
        private void OnGetChildListOperationCompleted(object arg) {
            if ((this.GetChildListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChildListCompleted(this, new GetChildListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/RequestObjectUser" +
            "Validate", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData RequestObjectUserValidate(string securityToken, System.Guid istanceToValidate, out bool validated) {
            object[] results = this.Invoke("RequestObjectUserValidate", new object[] {
                        securityToken,
                        istanceToValidate});
            validated = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRequestObjectUserValidate(string securityToken, System.Guid istanceToValidate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestObjectUserValidate", new object[] {
                        securityToken,
                        istanceToValidate}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndRequestObjectUserValidate(System.IAsyncResult asyncResult, out bool validated) {
            object[] results = this.EndInvoke(asyncResult);
            validated = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void RequestObjectUserValidateAsync(string securityToken, System.Guid istanceToValidate) {
            this.RequestObjectUserValidateAsync(securityToken, istanceToValidate, null);
        }
        
        /// <remarks/>
        public void RequestObjectUserValidateAsync(string securityToken, System.Guid istanceToValidate, object userState) {
            if ((this.RequestObjectUserValidateOperationCompleted == null)) {
                this.RequestObjectUserValidateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestObjectUserValidateOperationCompleted);
            }
            this.InvokeAsync("RequestObjectUserValidate", new object[] {
                        securityToken,
                        istanceToValidate}, this.RequestObjectUserValidateOperationCompleted, userState);
        }
        
        private void OnRequestObjectUserValidateOperationCompleted(object arg) {
            if ((this.RequestObjectUserValidateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestObjectUserValidateCompleted(this, new RequestObjectUserValidateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/UpdateDetailsIstance" +
            "InternalXmlFormat", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceInternalXmlFormat(string securityToken, System.Guid objIstanceToUpdateId, string istanceInternalXmlData) {
            object[] results = this.Invoke("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        istanceInternalXmlData});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDetailsIstanceInternalXmlFormat(string securityToken, System.Guid objIstanceToUpdateId, string istanceInternalXmlData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        istanceInternalXmlData}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndUpdateDetailsIstanceInternalXmlFormat(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceInternalXmlFormatAsync(string securityToken, System.Guid objIstanceToUpdateId, string istanceInternalXmlData) {
            this.UpdateDetailsIstanceInternalXmlFormatAsync(securityToken, objIstanceToUpdateId, istanceInternalXmlData, null);
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceInternalXmlFormatAsync(string securityToken, System.Guid objIstanceToUpdateId, string istanceInternalXmlData, object userState) {
            if ((this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted == null)) {
                this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceInternalXmlFormatOperationCompleted);
            }
            this.InvokeAsync("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        istanceInternalXmlData}, this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceInternalXmlFormatOperationCompleted(object arg) {
            if ((this.UpdateDetailsIstanceInternalXmlFormatCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDetailsIstanceInternalXmlFormatCompleted(this, new UpdateDetailsIstanceInternalXmlFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/UpdateDetailsIstance" +
            "ExternalXml", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceExternalXml(string securityToken, System.Guid objIstanceToUpdateId, string objIstanceNewDataXml) {
            object[] results = this.Invoke("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        objIstanceNewDataXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDetailsIstanceExternalXml(string securityToken, System.Guid objIstanceToUpdateId, string objIstanceNewDataXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        objIstanceNewDataXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndUpdateDetailsIstanceExternalXml(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceExternalXmlAsync(string securityToken, System.Guid objIstanceToUpdateId, string objIstanceNewDataXml) {
            this.UpdateDetailsIstanceExternalXmlAsync(securityToken, objIstanceToUpdateId, objIstanceNewDataXml, null);
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceExternalXmlAsync(string securityToken, System.Guid objIstanceToUpdateId, string objIstanceNewDataXml, object userState) {
            if ((this.UpdateDetailsIstanceExternalXmlOperationCompleted == null)) {
                this.UpdateDetailsIstanceExternalXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceExternalXmlOperationCompleted);
            }
            this.InvokeAsync("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        objIstanceNewDataXml}, this.UpdateDetailsIstanceExternalXmlOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceExternalXmlOperationCompleted(object arg) {
            if ((this.UpdateDetailsIstanceExternalXmlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDetailsIstanceExternalXmlCompleted(this, new UpdateDetailsIstanceExternalXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/SetIstanceStatus" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceStatus(string securityToken, System.Guid objIstanceToUpdateId, EADocObjectStates newObjectState) {
            object[] results = this.Invoke("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        newObjectState});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIstanceStatus(string securityToken, System.Guid objIstanceToUpdateId, EADocObjectStates newObjectState, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        newObjectState}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetIstanceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetIstanceStatusAsync(string securityToken, System.Guid objIstanceToUpdateId, EADocObjectStates newObjectState) {
            this.SetIstanceStatusAsync(securityToken, objIstanceToUpdateId, newObjectState, null);
        }
        
        /// <remarks/>
        public void SetIstanceStatusAsync(string securityToken, System.Guid objIstanceToUpdateId, EADocObjectStates newObjectState, object userState) {
            if ((this.SetIstanceStatusOperationCompleted == null)) {
                this.SetIstanceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceStatusOperationCompleted);
            }
            this.InvokeAsync("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        newObjectState}, this.SetIstanceStatusOperationCompleted, userState);
        }
        
        private void OnSetIstanceStatusOperationCompleted(object arg) {
            if ((this.SetIstanceStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIstanceStatusCompleted(this, new SetIstanceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/SetIstanceDetails", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceDetails(string securityToken, System.Guid objIstanceToUpdateId, string newIstanceName, string newIstanceDescription) {
            object[] results = this.Invoke("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        newIstanceName,
                        newIstanceDescription});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIstanceDetails(string securityToken, System.Guid objIstanceToUpdateId, string newIstanceName, string newIstanceDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        newIstanceName,
                        newIstanceDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetIstanceDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetIstanceDetailsAsync(string securityToken, System.Guid objIstanceToUpdateId, string newIstanceName, string newIstanceDescription) {
            this.SetIstanceDetailsAsync(securityToken, objIstanceToUpdateId, newIstanceName, newIstanceDescription, null);
        }
        
        /// <remarks/>
        public void SetIstanceDetailsAsync(string securityToken, System.Guid objIstanceToUpdateId, string newIstanceName, string newIstanceDescription, object userState) {
            if ((this.SetIstanceDetailsOperationCompleted == null)) {
                this.SetIstanceDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceDetailsOperationCompleted);
            }
            this.InvokeAsync("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceToUpdateId,
                        newIstanceName,
                        newIstanceDescription}, this.SetIstanceDetailsOperationCompleted, userState);
        }
        
        private void OnSetIstanceDetailsOperationCompleted(object arg) {
            if ((this.SetIstanceDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetIstanceDetailsCompleted(this, new SetIstanceDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/SetContent", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetContent(string securityToken, System.Guid istanceID, string newName, string newDescription, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            object[] results = this.Invoke("SetContent", new object[] {
                        securityToken,
                        istanceID,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetContent(string securityToken, System.Guid istanceID, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetContent", new object[] {
                        securityToken,
                        istanceID,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetContent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetContentAsync(string securityToken, System.Guid istanceID, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            this.SetContentAsync(securityToken, istanceID, newName, newDescription, istanceContent, isDigitalSigned, useDigitalSignAttachedMethod, null);
        }
        
        /// <remarks/>
        public void SetContentAsync(string securityToken, System.Guid istanceID, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, object userState) {
            if ((this.SetContentOperationCompleted == null)) {
                this.SetContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContentOperationCompleted);
            }
            this.InvokeAsync("SetContent", new object[] {
                        securityToken,
                        istanceID,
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/SetCheckOutStatus", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetCheckOutStatus(string securityToken, System.Guid istanceID, bool checkOutStatus, bool recursive, string description) {
            object[] results = this.Invoke("SetCheckOutStatus", new object[] {
                        securityToken,
                        istanceID,
                        checkOutStatus,
                        recursive,
                        description});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCheckOutStatus(string securityToken, System.Guid istanceID, bool checkOutStatus, bool recursive, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCheckOutStatus", new object[] {
                        securityToken,
                        istanceID,
                        checkOutStatus,
                        recursive,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetCheckOutStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetCheckOutStatusAsync(string securityToken, System.Guid istanceID, bool checkOutStatus, bool recursive, string description) {
            this.SetCheckOutStatusAsync(securityToken, istanceID, checkOutStatus, recursive, description, null);
        }
        
        /// <remarks/>
        public void SetCheckOutStatusAsync(string securityToken, System.Guid istanceID, bool checkOutStatus, bool recursive, string description, object userState) {
            if ((this.SetCheckOutStatusOperationCompleted == null)) {
                this.SetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutStatusOperationCompleted);
            }
            this.InvokeAsync("SetCheckOutStatus", new object[] {
                        securityToken,
                        istanceID,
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/RootIstancesId", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootIstancesId() {
            object[] results = this.Invoke("RootIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRootIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootIstancesId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndRootIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void RootIstancesIdAsync() {
            this.RootIstancesIdAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/RootPraticsIstancesI" +
            "d", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootPraticsIstancesId() {
            object[] results = this.Invoke("RootPraticsIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRootPraticsIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootPraticsIstancesId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndRootPraticsIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void RootPraticsIstancesIdAsync() {
            this.RootPraticsIstancesIdAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/RootDocumentsIstancesI" +
            "d", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootDocumentsIstancesId() {
            object[] results = this.Invoke("RootDocumentsIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRootDocumentsIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootDocumentsIstancesId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndRootDocumentsIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void RootDocumentsIstancesIdAsync() {
            this.RootDocumentsIstancesIdAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/RootAttachIstancesId" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Guid RootAttachIstancesId() {
            object[] results = this.Invoke("RootAttachIstancesId", new object[0]);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRootAttachIstancesId(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RootAttachIstancesId", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public System.Guid EndRootAttachIstancesId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Guid)(results[0]));
        }
        
        /// <remarks/>
        public void RootAttachIstancesIdAsync() {
            this.RootAttachIstancesIdAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/ExecuteCommand" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteCommand(string securityToken, string xmlCommand) {
            object[] results = this.Invoke("ExecuteCommand", new object[] {
                        securityToken,
                        xmlCommand});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteCommand(string securityToken, string xmlCommand, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteCommand", new object[] {
                        securityToken,
                        xmlCommand}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteCommand(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteCommandAsync(string securityToken, string xmlCommand) {
            this.ExecuteCommandAsync(securityToken, xmlCommand, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetCurrentEDocVersion" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetCurrentEDocConfig" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/TestService" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId/GetCurrentBrandData" +
            "", RequestNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", ResponseNamespace="http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
