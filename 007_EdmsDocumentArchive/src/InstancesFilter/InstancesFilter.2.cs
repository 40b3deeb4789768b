namespace EdmsDocumentArchive.InstancesFilter {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InstancesFilterSoap", Namespace="http://www.belrivel.com/webservices/edoc/Filtering/v2")]
    public class InstancesFilter : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetFilteredInstancesByCriteriaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilteredInstancesToDoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilteredInstancesToDoByDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilteredInstancesByXmlCriteriaCLROperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectModelFilterXmlInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObjectModelFilterXmlInfoByInstCatIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RootIstancesIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RootPraticsIstancesIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RootDocumentsIstancesIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RootAttachIstancesIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentConfigurationByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentEDocVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentEDocConfigOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBrandDataOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event GetFilteredInstancesByCriteriaCompletedEventHandler GetFilteredInstancesByCriteriaCompleted;
        
        public event GetFilteredInstancesToDoCompletedEventHandler GetFilteredInstancesToDoCompleted;
        
        public event GetFilteredInstancesToDoByDateCompletedEventHandler GetFilteredInstancesToDoByDateCompleted;
        
        public event GetFilteredInstancesByXmlCriteriaCLRCompletedEventHandler GetFilteredInstancesByXmlCriteriaCLRCompleted;
        
        public event GetObjectModelFilterXmlInfoCompletedEventHandler GetObjectModelFilterXmlInfoCompleted;
        
        public event GetObjectModelFilterXmlInfoByInstCatIdCompletedEventHandler GetObjectModelFilterXmlInfoByInstCatIdCompleted;
        
        public event RootIstancesIdCompletedEventHandler RootIstancesIdCompleted;
        
        public event RootPraticsIstancesIdCompletedEventHandler RootPraticsIstancesIdCompleted;
        
        public event RootDocumentsIstancesIdCompletedEventHandler RootDocumentsIstancesIdCompleted;
        
        public event RootAttachIstancesIdCompletedEventHandler RootAttachIstancesIdCompleted;
        
        public event GetCurrentConfigurationCompletedEventHandler GetCurrentConfigurationCompleted;
        
        public event GetCurrentConfigurationByKeyCompletedEventHandler GetCurrentConfigurationByKeyCompleted;
        
        public event GetCurrentEDocVersionCompletedEventHandler GetCurrentEDocVersionCompleted;
        
        public event GetCurrentEDocConfigCompletedEventHandler GetCurrentEDocConfigCompleted;
        
        public event TestServiceCompletedEventHandler TestServiceCompleted;
        
        public event GetCurrentBrandDataCompletedEventHandler GetCurrentBrandDataCompleted;

        public InstancesFilter() {
            this.Url = global::EdmsDocumentArchive.Properties.Settings.Default.EdmsDocumentArchive_e213azi_InstancesFilter;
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetFilteredInstancesByCrit" +
            "eria", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetFilteredInstancesByCriteria(string securityToken, string filterGroupXML, out string xmlSerializedTable) {
            object[] results = this.Invoke("GetFilteredInstancesByCriteria", new object[] {
                        securityToken,
                        filterGroupXML});
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFilteredInstancesByCriteria(string securityToken, string filterGroupXML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFilteredInstancesByCriteria", new object[] {
                        securityToken,
                        filterGroupXML}, callback, asyncState);
        }
        
        public WsResultData EndGetFilteredInstancesByCriteria(System.IAsyncResult asyncResult, out string xmlSerializedTable) {
            object[] results = this.EndInvoke(asyncResult);
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetFilteredInstancesByCriteriaAsync(string securityToken, string filterGroupXML) {
            this.GetFilteredInstancesByCriteriaAsync(securityToken, filterGroupXML, null);
        }
        
        public void GetFilteredInstancesByCriteriaAsync(string securityToken, string filterGroupXML, object userState) {
            if ((this.GetFilteredInstancesByCriteriaOperationCompleted == null)) {
                this.GetFilteredInstancesByCriteriaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilteredInstancesByCriteriaOperationCompleted);
            }
            this.InvokeAsync("GetFilteredInstancesByCriteria", new object[] {
                        securityToken,
                        filterGroupXML}, this.GetFilteredInstancesByCriteriaOperationCompleted, userState);
        }
        
        private void OnGetFilteredInstancesByCriteriaOperationCompleted(object arg) {
            if ((this.GetFilteredInstancesByCriteriaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilteredInstancesByCriteriaCompleted(this, new GetFilteredInstancesByCriteriaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetFilteredInstancesToDo" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetFilteredInstancesToDo(string securityToken, out string xmlSerializedTable) {
            object[] results = this.Invoke("GetFilteredInstancesToDo", new object[] {
                        securityToken});
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFilteredInstancesToDo(string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFilteredInstancesToDo", new object[] {
                        securityToken}, callback, asyncState);
        }
        
        public WsResultData EndGetFilteredInstancesToDo(System.IAsyncResult asyncResult, out string xmlSerializedTable) {
            object[] results = this.EndInvoke(asyncResult);
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetFilteredInstancesToDoAsync(string securityToken) {
            this.GetFilteredInstancesToDoAsync(securityToken, null);
        }
        
        public void GetFilteredInstancesToDoAsync(string securityToken, object userState) {
            if ((this.GetFilteredInstancesToDoOperationCompleted == null)) {
                this.GetFilteredInstancesToDoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilteredInstancesToDoOperationCompleted);
            }
            this.InvokeAsync("GetFilteredInstancesToDo", new object[] {
                        securityToken}, this.GetFilteredInstancesToDoOperationCompleted, userState);
        }
        
        private void OnGetFilteredInstancesToDoOperationCompleted(object arg) {
            if ((this.GetFilteredInstancesToDoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilteredInstancesToDoCompleted(this, new GetFilteredInstancesToDoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetFilteredInstancesToDo" +
            "ByDate", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetFilteredInstancesToDoByDate(string securityToken, System.DateTime startDate, System.DateTime endDate, out string xmlSerializedTable) {
            object[] results = this.Invoke("GetFilteredInstancesToDoByDate", new object[] {
                        securityToken,
                        startDate,
                        endDate});
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFilteredInstancesToDoByDate(string securityToken, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFilteredInstancesToDoByDate", new object[] {
                        securityToken,
                        startDate,
                        endDate}, callback, asyncState);
        }
        
        public WsResultData EndGetFilteredInstancesToDoByDate(System.IAsyncResult asyncResult, out string xmlSerializedTable) {
            object[] results = this.EndInvoke(asyncResult);
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetFilteredInstancesToDoByDateAsync(string securityToken, System.DateTime startDate, System.DateTime endDate) {
            this.GetFilteredInstancesToDoByDateAsync(securityToken, startDate, endDate, null);
        }
        
        public void GetFilteredInstancesToDoByDateAsync(string securityToken, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.GetFilteredInstancesToDoByDateOperationCompleted == null)) {
                this.GetFilteredInstancesToDoByDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilteredInstancesToDoByDateOperationCompleted);
            }
            this.InvokeAsync("GetFilteredInstancesToDoByDate", new object[] {
                        securityToken,
                        startDate,
                        endDate}, this.GetFilteredInstancesToDoByDateOperationCompleted, userState);
        }
        
        private void OnGetFilteredInstancesToDoByDateOperationCompleted(object arg) {
            if ((this.GetFilteredInstancesToDoByDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilteredInstancesToDoByDateCompleted(this, new GetFilteredInstancesToDoByDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetFilteredInstancesByXml" +
            "CriteriaCLR", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetFilteredInstancesByXmlCriteriaCLR(string securityToken, string filterXmlCriteria, out string xmlSerializedTable) {
            object[] results = this.Invoke("GetFilteredInstancesByXmlCriteriaCLR", new object[] {
                        securityToken,
                        filterXmlCriteria});
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetFilteredInstancesByXmlCriteriaCLR(string securityToken, string filterXmlCriteria, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFilteredInstancesByXmlCriteriaCLR", new object[] {
                        securityToken,
                        filterXmlCriteria}, callback, asyncState);
        }
        
        public WsResultData EndGetFilteredInstancesByXmlCriteriaCLR(System.IAsyncResult asyncResult, out string xmlSerializedTable) {
            object[] results = this.EndInvoke(asyncResult);
            xmlSerializedTable = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetFilteredInstancesByXmlCriteriaCLRAsync(string securityToken, string filterXmlCriteria) {
            this.GetFilteredInstancesByXmlCriteriaCLRAsync(securityToken, filterXmlCriteria, null);
        }
        
        public void GetFilteredInstancesByXmlCriteriaCLRAsync(string securityToken, string filterXmlCriteria, object userState) {
            if ((this.GetFilteredInstancesByXmlCriteriaCLROperationCompleted == null)) {
                this.GetFilteredInstancesByXmlCriteriaCLROperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFilteredInstancesByXmlCriteriaCLROperationCompleted);
            }
            this.InvokeAsync("GetFilteredInstancesByXmlCriteriaCLR", new object[] {
                        securityToken,
                        filterXmlCriteria}, this.GetFilteredInstancesByXmlCriteriaCLROperationCompleted, userState);
        }
        
        private void OnGetFilteredInstancesByXmlCriteriaCLROperationCompleted(object arg) {
            if ((this.GetFilteredInstancesByXmlCriteriaCLRCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFilteredInstancesByXmlCriteriaCLRCompleted(this, new GetFilteredInstancesByXmlCriteriaCLRCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetObjectModelFilterXmlInf" +
            "o", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetObjectModelFilterXmlInfo(string securityToken, string objectModelSourceXml, out string xmlObjectModel) {
            object[] results = this.Invoke("GetObjectModelFilterXmlInfo", new object[] {
                        securityToken,
                        objectModelSourceXml});
            xmlObjectModel = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetObjectModelFilterXmlInfo(string securityToken, string objectModelSourceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetObjectModelFilterXmlInfo", new object[] {
                        securityToken,
                        objectModelSourceXml}, callback, asyncState);
        }
        
        public WsResultData EndGetObjectModelFilterXmlInfo(System.IAsyncResult asyncResult, out string xmlObjectModel) {
            object[] results = this.EndInvoke(asyncResult);
            xmlObjectModel = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetObjectModelFilterXmlInfoAsync(string securityToken, string objectModelSourceXml) {
            this.GetObjectModelFilterXmlInfoAsync(securityToken, objectModelSourceXml, null);
        }
        
        public void GetObjectModelFilterXmlInfoAsync(string securityToken, string objectModelSourceXml, object userState) {
            if ((this.GetObjectModelFilterXmlInfoOperationCompleted == null)) {
                this.GetObjectModelFilterXmlInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectModelFilterXmlInfoOperationCompleted);
            }
            this.InvokeAsync("GetObjectModelFilterXmlInfo", new object[] {
                        securityToken,
                        objectModelSourceXml}, this.GetObjectModelFilterXmlInfoOperationCompleted, userState);
        }
        
        private void OnGetObjectModelFilterXmlInfoOperationCompleted(object arg) {
            if ((this.GetObjectModelFilterXmlInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectModelFilterXmlInfoCompleted(this, new GetObjectModelFilterXmlInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetObjectModelFilterXmlInf" +
            "oByInstCatId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetObjectModelFilterXmlInfoByInstCatId(string securityToken, System.Guid objectModelInstancesCategory, out string xmlObjectModel) {
            object[] results = this.Invoke("GetObjectModelFilterXmlInfoByInstCatId", new object[] {
                        securityToken,
                        objectModelInstancesCategory});
            xmlObjectModel = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetObjectModelFilterXmlInfoByInstCatId(string securityToken, System.Guid objectModelInstancesCategory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetObjectModelFilterXmlInfoByInstCatId", new object[] {
                        securityToken,
                        objectModelInstancesCategory}, callback, asyncState);
        }
        
        public WsResultData EndGetObjectModelFilterXmlInfoByInstCatId(System.IAsyncResult asyncResult, out string xmlObjectModel) {
            object[] results = this.EndInvoke(asyncResult);
            xmlObjectModel = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetObjectModelFilterXmlInfoByInstCatIdAsync(string securityToken, System.Guid objectModelInstancesCategory) {
            this.GetObjectModelFilterXmlInfoByInstCatIdAsync(securityToken, objectModelInstancesCategory, null);
        }
        
        public void GetObjectModelFilterXmlInfoByInstCatIdAsync(string securityToken, System.Guid objectModelInstancesCategory, object userState) {
            if ((this.GetObjectModelFilterXmlInfoByInstCatIdOperationCompleted == null)) {
                this.GetObjectModelFilterXmlInfoByInstCatIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetObjectModelFilterXmlInfoByInstCatIdOperationCompleted);
            }
            this.InvokeAsync("GetObjectModelFilterXmlInfoByInstCatId", new object[] {
                        securityToken,
                        objectModelInstancesCategory}, this.GetObjectModelFilterXmlInfoByInstCatIdOperationCompleted, userState);
        }
        
        private void OnGetObjectModelFilterXmlInfoByInstCatIdOperationCompleted(object arg) {
            if ((this.GetObjectModelFilterXmlInfoByInstCatIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetObjectModelFilterXmlInfoByInstCatIdCompleted(this, new GetObjectModelFilterXmlInfoByInstCatIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/RootIstancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/RootPraticsIstancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/RootDocumentsIstancesId" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/RootAttachIstancesId", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetCurrentConfiguratio" +
            "n", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCurrentConfiguration(string securityToken, out string[] keys, out string[] values) {
            object[] results = this.Invoke("GetCurrentConfiguration", new object[] {
                        securityToken});
            keys = ((string[])(results[1]));
            values = ((string[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentConfiguration(string securityToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentConfiguration", new object[] {
                        securityToken}, callback, asyncState);
        }
        
        public WsResultData EndGetCurrentConfiguration(System.IAsyncResult asyncResult, out string[] keys, out string[] values) {
            object[] results = this.EndInvoke(asyncResult);
            keys = ((string[])(results[1]));
            values = ((string[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetCurrentConfigurationAsync(string securityToken) {
            this.GetCurrentConfigurationAsync(securityToken, null);
        }
        
        public void GetCurrentConfigurationAsync(string securityToken, object userState) {
            if ((this.GetCurrentConfigurationOperationCompleted == null)) {
                this.GetCurrentConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetCurrentConfiguration", new object[] {
                        securityToken}, this.GetCurrentConfigurationOperationCompleted, userState);
        }
        
        private void OnGetCurrentConfigurationOperationCompleted(object arg) {
            if ((this.GetCurrentConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentConfigurationCompleted(this, new GetCurrentConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetCurrentConfiguratio" +
            "nByKey", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCurrentConfigurationByKey(string securityToken, string key, out string value) {
            object[] results = this.Invoke("GetCurrentConfigurationByKey", new object[] {
                        securityToken,
                        key});
            value = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentConfigurationByKey(string securityToken, string key, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentConfigurationByKey", new object[] {
                        securityToken,
                        key}, callback, asyncState);
        }
        
        public WsResultData EndGetCurrentConfigurationByKey(System.IAsyncResult asyncResult, out string value) {
            object[] results = this.EndInvoke(asyncResult);
            value = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        public void GetCurrentConfigurationByKeyAsync(string securityToken, string key) {
            this.GetCurrentConfigurationByKeyAsync(securityToken, key, null);
        }
        
        public void GetCurrentConfigurationByKeyAsync(string securityToken, string key, object userState) {
            if ((this.GetCurrentConfigurationByKeyOperationCompleted == null)) {
                this.GetCurrentConfigurationByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentConfigurationByKeyOperationCompleted);
            }
            this.InvokeAsync("GetCurrentConfigurationByKey", new object[] {
                        securityToken,
                        key}, this.GetCurrentConfigurationByKeyOperationCompleted, userState);
        }
        
        private void OnGetCurrentConfigurationByKeyOperationCompleted(object arg) {
            if ((this.GetCurrentConfigurationByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentConfigurationByKeyCompleted(this, new GetCurrentConfigurationByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetCurrentEDocVersion" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetCurrentEDocConfig", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/TestService", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Filtering/v2/GetCurrentBrandData", RequestNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Filtering/v2", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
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
