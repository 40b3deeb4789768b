namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Each completion event keeps its handlers in its own field, gh through hd, so subscribing
        /// to one never makes another fire.
        /// </summary>
        public event UpdateDetailsIstanceInternalXmlFormatCompletedEventHandler UpdateDetailsIstanceInternalXmlFormatCompleted {
            add { this.gh += value; }
            remove { this.gh -= value; }
        }

        public event UpdateDetailsIstanceExternalXmlCompletedEventHandler UpdateDetailsIstanceExternalXmlCompleted {
            add { this.gi += value; }
            remove { this.gi -= value; }
        }

        public event UpdateDetailsIstanceExternalXmlKUCompletedEventHandler UpdateDetailsIstanceExternalXmlKUCompleted {
            add { this.gj += value; }
            remove { this.gj -= value; }
        }

        public event SetIstanceStatusCompletedEventHandler SetIstanceStatusCompleted {
            add { this.gk += value; }
            remove { this.gk -= value; }
        }

        public event SetIstanceStatusKUCompletedEventHandler SetIstanceStatusKUCompleted {
            add { this.gl += value; }
            remove { this.gl -= value; }
        }

        public event SetIstanceDetailsCompletedEventHandler SetIstanceDetailsCompleted {
            add { this.gm += value; }
            remove { this.gm -= value; }
        }

        public event SetIstanceDetailsKUCompletedEventHandler SetIstanceDetailsKUCompleted {
            add { this.gn += value; }
            remove { this.gn -= value; }
        }

        public event SetContentCompletedEventHandler SetContentCompleted {
            add { this.go += value; }
            remove { this.go -= value; }
        }

        public event SetContentKUCompletedEventHandler SetContentKUCompleted {
            add { this.gp += value; }
            remove { this.gp -= value; }
        }

        public event SetCheckOutStatusCompletedEventHandler SetCheckOutStatusCompleted {
            add { this.gq += value; }
            remove { this.gq -= value; }
        }

        public event SetCheckOutStatusKUCompletedEventHandler SetCheckOutStatusKUCompleted {
            add { this.gr += value; }
            remove { this.gr -= value; }
        }

        public event SetCheckOutStatusAttachCompletedEventHandler SetCheckOutStatusAttachCompleted {
            add { this.gs += value; }
            remove { this.gs -= value; }
        }

        public event SetCheckOutStatusAttachKUCompletedEventHandler SetCheckOutStatusAttachKUCompleted {
            add { this.gt += value; }
            remove { this.gt -= value; }
        }

        public event RequestObjectUserValidateCompletedEventHandler RequestObjectUserValidateCompleted {
            add { this.gu += value; }
            remove { this.gu -= value; }
        }

        public event RootIstancesIdCompletedEventHandler RootIstancesIdCompleted {
            add { this.gv += value; }
            remove { this.gv -= value; }
        }

        public event RootPraticsIstancesIdCompletedEventHandler RootPraticsIstancesIdCompleted {
            add { this.gw += value; }
            remove { this.gw -= value; }
        }

        public event RootDocumentsIstancesIdCompletedEventHandler RootDocumentsIstancesIdCompleted {
            add { this.gx += value; }
            remove { this.gx -= value; }
        }

        public event RootAttachIstancesIdCompletedEventHandler RootAttachIstancesIdCompleted {
            add { this.gy += value; }
            remove { this.gy -= value; }
        }

        public event ExecuteCommandCompletedEventHandler ExecuteCommandCompleted {
            add { this.gz += value; }
            remove { this.gz -= value; }
        }

        public event GetCurrentEDocVersionCompletedEventHandler GetCurrentEDocVersionCompleted {
            add { this.ha += value; }
            remove { this.ha -= value; }
        }

        public event GetCurrentEDocConfigCompletedEventHandler GetCurrentEDocConfigCompleted {
            add { this.hb += value; }
            remove { this.hb -= value; }
        }

        public event TestServiceCompletedEventHandler TestServiceCompleted {
            add { this.hc += value; }
            remove { this.hc -= value; }
        }

        public event GetCurrentBrandDataCompletedEventHandler GetCurrentBrandDataCompleted {
            add { this.hd += value; }
            remove { this.hd -= value; }
        }
        
        /// <summary>
        /// The action URI and both namespaces must match the service's binding exactly, or calls
        /// fail. With wrapped literal style, parameter names become XML element names, so renaming
        /// keyUnique changes the request on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docarchive.example/webservices/edoc/Istances/v2/KeyUniqueId/ExistKeyUnique"+
            "", RequestNamespace="http://www.docarchive.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docarchive.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExistKeyUnique(string keyUnique, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            // The string passed to Invoke must equal this method's name, because the SOAP metadata
            // is looked up by it. If the call throws, the out parameters are never assigned.
            object[] results = this.Invoke("ExistKeyUnique", new object[] {
                        keyUnique});
            // Invoke returns the return value at index 0, followed by the out parameters in
            // declaration order. Unboxing a null entry to bool throws.
            keyUniqueFound = ((bool)(results[1]));
            // A null array passes the cast, so callers must handle a null list as well as an empty
            // one.
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public System.IAsyncResult BeginExistKeyUnique(string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExistKeyUnique", new object[] {
                        keyUnique}, callback, asyncState);
        }
        
        /// <summary>
        /// This accepts only the IAsyncResult that BeginExistKeyUnique returned. It reads the same
        /// result layout as the synchronous call.
        /// </summary>
        public WsResultData EndExistKeyUnique(System.IAsyncResult asyncResult, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            object[] results = this.EndInvoke(asyncResult);
            keyUniqueFound = ((bool)(results[1]));
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        public void ExistKeyUniqueAsync(string keyUnique) {
            // A null userState means the caller cannot tell apart results from several outstanding
            // calls.
            this.ExistKeyUniqueAsync(keyUnique, null);
        }
        
        public void ExistKeyUniqueAsync(string keyUnique, object userState) {
            // The callback delegate is created once, on first use, and reused for every later
            // call.
            if ((this.ExistKeyUniqueOperationCompleted == null)) {
                this.ExistKeyUniqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistKeyUniqueOperationCompleted);
            }
            this.InvokeAsync("ExistKeyUnique", new object[] {
                        keyUnique}, this.ExistKeyUniqueOperationCompleted, userState);
        }
        
        private void OnExistKeyUniqueOperationCompleted(object arg) {
            // When es is null, the finished call's results, error and cancellation are all dropped
            // without notice.
            if ((this.es != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.es(this, new ExistKeyUniqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.docarchive.example/webservices/edoc/Istances/v2/KeyUniqueId/IsDocumentSuspend"+
            "ed", RequestNamespace="http://www.docarchive.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.docarchive.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData IsDocumentSuspended(string securityToken, string keyUnique, out bool isSuspended, out int nWaitingAttachments) {
            // Values are sent in parameter order, token first and key second. Reordering this
            // array would swap them on the wire.
            object[] results = this.Invoke("IsDocumentSuspended", new object[] {
                        securityToken,
                        keyUnique});
            isSuspended = ((bool)(results[1]));
            // Unboxing to int throws if the response carries no value at index 2.
            nWaitingAttachments = ((int)(results[2]));
            return ((WsResultData)(results[0]));
        }
    }
}
