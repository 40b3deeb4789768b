/*
 * Wraps a SOAP document/literal service whose operations take a security token plus an instance
 * XML string, a unique key, a transaction GUID or an instance Guid, and return a WsResultData
 * status with extra out values. Every operation runs through the base SoapHttpClientProtocol in
 * three forms: a blocking call using Invoke, a Begin/End pair using BeginInvoke and EndInvoke, and
 * an event form using InvokeAsync. All three forms read the same response array, where index 0
 * holds the WsResultData and the out values follow in declaration order. The event form stores one
 * lazily created SendOrPostCallback per operation in a field and reuses it. Its completion handler
 * wraps the raw results in an event-args object for that operation.
 */
namespace EdmsDocumentArchive.InstancesKeyUniqueId { 
    
    
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCheckOutStatus", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCheckOutStatus(string securityToken, string objIstanceXml, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Invoke sends the array as the wrapped request elements in this exact order and
            // blocks until the reply arrives. A SOAP fault surfaces as a SoapException and a
            // transport failure as a WebException, so the out values below are never assigned when
            // either is thrown.
            object[] results = this.Invoke("GetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml});
            // The reply array puts the return value first and the out parameters after it, so with
            // five slots index 1 is the flag, 2 the user, 3 the time and 4 the description. These
            // indexes must stay in step with the parameter order of the signature.
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            // Unboxing to DateTime throws if this slot is null or holds another type, unlike the
            // string casts around it, which let null through.
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            // The status object is read last but sits at index 0, because the return value always
            // comes before the out values in the array.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCheckOutStatus(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. The returned IAsyncResult must later be
            // handed to EndGetCheckOutStatus, which is where the reply is read and any fault is
            // thrown.
            return this.BeginInvoke("GetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetCheckOutStatus(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // EndInvoke waits for the request started by BeginGetCheckOutStatus and returns the
            // same array as the blocking call. The index mapping here must therefore stay
            // identical to GetCheckOutStatus.
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckOutStatusAsync(string securityToken, string objIstanceXml) {
            // Passing null as userState means the completed event carries no token, so overlapping
            // calls of this operation cannot be told apart by the caller.
            this.GetCheckOutStatusAsync(securityToken, objIstanceXml, null);
        }
        
        /// <remarks/>
        public void GetCheckOutStatusAsync(string securityToken, string objIstanceXml, object userState) {
            // The callback is built on the first event-style call only and then reused, so every
            // completion of this operation goes through OnGetCheckOutStatusOperationCompleted.
            if ((this.GetCheckOutStatusOperationCompleted == null)) {
                this.GetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the stored callback
            // is posted through the synchronization context captured at this call, and userState
            // is carried along unchanged.
            this.InvokeAsync("GetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, this.GetCheckOutStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives what InvokeAsync posts. When fd is null the result is dropped. Otherwise fd is
        /// called with this client and a GetCheckOutStatusCompletedEventArgs that carries the raw
        /// result array, any error, the cancelled flag and userState.
        /// </summary>
        private void OnGetCheckOutStatusOperationCompleted(object arg) {
            if ((this.fd != null)) {
                // The cast relies on InvokeAsync posting an InvokeCompletedEventArgs to this
                // callback. The raw Results array is passed on with the same slot layout as the
                // blocking call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fd(this, new GetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetCheckOutStatusKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetCheckOutStatusKU(string securityToken, string keyUnique, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Same exchange as GetCheckOutStatus, but the document is named by a unique key string
            // instead of an instance XML string. It has its own SOAP action and the same five-slot
            // reply.
            object[] results = this.Invoke("GetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique});
            // The slots are read in the same order as GetCheckOutStatus, so code that consumes one
            // of these replies can handle the other unchanged.
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCheckOutStatusKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // The request array holds only the token and key. The callback and asyncState are
            // passed to BeginInvoke separately and never go to the service.
            return this.BeginInvoke("GetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetCheckOutStatusKU(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Must receive the IAsyncResult from BeginGetCheckOutStatusKU. A fault raised during
            // the call is thrown from EndInvoke here rather than from the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetCheckOutStatusKUAsync(string securityToken, string keyUnique) {
            // Forwards with a null userState to the three-argument overload, so both overloads
            // share one callback field and one completion path.
            this.GetCheckOutStatusKUAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void GetCheckOutStatusKUAsync(string securityToken, string keyUnique, object userState) {
            // A SendOrPostCallback field separate from GetCheckOutStatus keeps the two operations'
            // completions routed to their own handlers and event-args types.
            if ((this.GetCheckOutStatusKUOperationCompleted == null)) {
                this.GetCheckOutStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCheckOutStatusKUOperationCompleted);
            }
            // Starts the request without blocking. The outcome, including any exception, reaches
            // the caller only through the completion callback, never through a return value or a
            // throw here.
            this.InvokeAsync("GetCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique}, this.GetCheckOutStatusKUOperationCompleted, userState);
        }
        
        private void OnGetCheckOutStatusKUOperationCompleted(object arg) {
            // Nothing is raised when fe is null. Otherwise fe receives a
            // GetCheckOutStatusKUCompletedEventArgs built from the posted
            // InvokeCompletedEventArgs.
            if ((this.fe != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fe(this, new GetCheckOutStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetAttachCheckOutStatus", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetAttachCheckOutStatus(string securityToken, string objIstanceXml, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Checks the checkout state of an attachment rather than the document. The request
            // takes the same token and instance XML, and the reply has the same five-slot shape as
            // GetCheckOutStatus.
            object[] results = this.Invoke("GetAttachCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml});
            // Slot 1 must unbox to bool, so a reply whose slot 1 is missing or has a different
            // type makes this line throw before the remaining out values are set.
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAttachCheckOutStatus(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            // The parameter order here must match the blocking call, because the serializer maps
            // array positions to request elements.
            return this.BeginInvoke("GetAttachCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetAttachCheckOutStatus(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Uses the same index mapping as GetAttachCheckOutStatus. If the reply layout changes,
            // both places must change together.
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetAttachCheckOutStatusAsync(string securityToken, string objIstanceXml) {
            // Convenience overload that supplies no userState. Completions then arrive with a null
            // UserState in the event arguments.
            this.GetAttachCheckOutStatusAsync(securityToken, objIstanceXml, null);
        }
        
        /// <remarks/>
        public void GetAttachCheckOutStatusAsync(string securityToken, string objIstanceXml, object userState) {
            // Created once and reused for later calls. A second call before the first completes
            // posts to the same handler, separated only by userState.
            if ((this.GetAttachCheckOutStatusOperationCompleted == null)) {
                this.GetAttachCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachCheckOutStatusOperationCompleted);
            }
            // The operation name string must equal the one in the SOAP method attribute above,
            // since InvokeAsync looks up the method's serialization data by this name.
            this.InvokeAsync("GetAttachCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceXml}, this.GetAttachCheckOutStatusOperationCompleted, userState);
        }
        
        private void OnGetAttachCheckOutStatusOperationCompleted(object arg) {
            // When ff is null the completion is silently discarded. Otherwise ff gets this client
            // and a GetAttachCheckOutStatusCompletedEventArgs from the posted arguments.
            if ((this.ff != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ff(this, new GetAttachCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetAttachCheckOutStatusKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetAttachCheckOutStatusKU(string securityToken, string keyUnique, int keyLink, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Sends three request values, with the int keyLink placed after keyUnique. The same
            // three-element order is repeated in the Begin and event forms below.
            object[] results = this.Invoke("GetAttachCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink});
            // The reply is laid out like the other checkout queries: the flag in slot 1, then
            // user, time and description, with the status in slot 0.
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAttachCheckOutStatusKU(string securityToken, string keyUnique, int keyLink, System.AsyncCallback callback, object asyncState) {
            // keyLink is boxed into the object array along with the two strings. Its XML type
            // comes from the method signature, not from the array element.
            return this.BeginInvoke("GetAttachCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetAttachCheckOutStatusKU(System.IAsyncResult asyncResult, out bool isCheckedOut, out string checkedOutUser, out System.DateTime checkedOutTime, out string checkedOutDescription) {
            // Reads the reply of the request started by BeginGetAttachCheckOutStatusKU with the
            // same five-slot layout. keyLink is not returned, so the caller must keep it if
            // needed.
            object[] results = this.EndInvoke(asyncResult);
            isCheckedOut = ((bool)(results[1]));
            checkedOutUser = ((string)(results[2]));
            checkedOutTime = ((System.DateTime)(results[3]));
            checkedOutDescription = ((string)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetAttachCheckOutStatusKUAsync(string securityToken, string keyUnique, int keyLink) {
            // Passes a null userState to the four-argument overload below.
            this.GetAttachCheckOutStatusKUAsync(securityToken, keyUnique, keyLink, null);
        }
        
        /// <remarks/>
        public void GetAttachCheckOutStatusKUAsync(string securityToken, string keyUnique, int keyLink, object userState) {
            // Lazily creates the callback for this operation, so a client that never uses the
            // event form never allocates it.
            if ((this.GetAttachCheckOutStatusKUOperationCompleted == null)) {
                this.GetAttachCheckOutStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttachCheckOutStatusKUOperationCompleted);
            }
            // The three values go in the same order as the blocking call. Completion is posted to
            // OnGetAttachCheckOutStatusKUOperationCompleted through the stored callback.
            this.InvokeAsync("GetAttachCheckOutStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, this.GetAttachCheckOutStatusKUOperationCompleted, userState);
        }
        
        private void OnGetAttachCheckOutStatusKUOperationCompleted(object arg) {
            // Skips raising anything when fg is null. Otherwise fg is called with a
            // GetAttachCheckOutStatusKUCompletedEventArgs holding the raw results, error,
            // cancelled flag and userState.
            if ((this.fg != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fg(this, new GetAttachCheckOutStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetInfoLogAndSuspended", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetInfoLogAndSuspended(string securityToken, string keyUnique, out DocErrorWSDC[] errorDocuments, out DocSuspendedWSDC[] suspendedDocuments) {
            // Returns two arrays after the status, one of error entries and one of suspended
            // entries, both read for the same key.
            object[] results = this.Invoke("GetInfoLogAndSuspended", new object[] {
                        securityToken,
                        keyUnique});
            // A reference cast lets a null slot through unchanged, so callers should check both
            // arrays for null before iterating them.
            errorDocuments = ((DocErrorWSDC[])(results[1]));
            suspendedDocuments = ((DocSuspendedWSDC[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInfoLogAndSuspended(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // Only the token and key are sent. The two arrays come back later through
            // EndGetInfoLogAndSuspended.
            return this.BeginInvoke("GetInfoLogAndSuspended", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetInfoLogAndSuspended(System.IAsyncResult asyncResult, out DocErrorWSDC[] errorDocuments, out DocSuspendedWSDC[] suspendedDocuments) {
            // Slot 1 feeds errorDocuments and slot 2 suspendedDocuments. Swapping them would throw
            // an InvalidCastException, because the element types differ.
            object[] results = this.EndInvoke(asyncResult);
            errorDocuments = ((DocErrorWSDC[])(results[1]));
            suspendedDocuments = ((DocSuspendedWSDC[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetInfoLogAndSuspendedAsync(string securityToken, string keyUnique) {
            // Forwards with no userState to the overload that starts the request.
            this.GetInfoLogAndSuspendedAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void GetInfoLogAndSuspendedAsync(string securityToken, string keyUnique, object userState) {
            // One callback per client instance is stored here and shared by every event-style call
            // of this operation.
            if ((this.GetInfoLogAndSuspendedOperationCompleted == null)) {
                this.GetInfoLogAndSuspendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInfoLogAndSuspendedOperationCompleted);
            }
            // Returns immediately. Both arrays reach the caller only inside the completed event's
            // arguments.
            this.InvokeAsync("GetInfoLogAndSuspended", new object[] {
                        securityToken,
                        keyUnique}, this.GetInfoLogAndSuspendedOperationCompleted, userState);
        }
        
        private void OnGetInfoLogAndSuspendedOperationCompleted(object arg) {
            // When fh is null the results are dropped. Otherwise fh receives a
            // GetInfoLogAndSuspendedCompletedEventArgs wrapping the raw array, error, cancelled
            // flag and userState.
            if ((this.fh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fh(this, new GetInfoLogAndSuspendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteTransaction", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteTransaction(string securityToken, string transactionGuid) {
            // Sends the transaction GUID as a plain string. The shown code does not parse or check
            // its format before sending.
            object[] results = this.Invoke("DeleteTransaction", new object[] {
                        securityToken,
                        transactionGuid});
            // Only a status comes back, so slot 0 is the whole reply. Whether the delete took
            // effect has to be read from the returned WsResultData.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTransaction(string securityToken, string transactionGuid, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without blocking. The status and any fault are available only
            // through EndDeleteTransaction.
            return this.BeginInvoke("DeleteTransaction", new object[] {
                        securityToken,
                        transactionGuid}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteTransaction(System.IAsyncResult asyncResult) {
            // Returns the status from slot 0 once the request from BeginDeleteTransaction
            // finishes, and rethrows any failure raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteTransactionAsync(string securityToken, string transactionGuid) {
            // Forwards with a null userState to the three-argument overload.
            this.DeleteTransactionAsync(securityToken, transactionGuid, null);
        }
        
        /// <remarks/>
        public void DeleteTransactionAsync(string securityToken, string transactionGuid, object userState) {
            // Created on first use and then kept, so repeated deletes through the event form reuse
            // the same callback.
            if ((this.DeleteTransactionOperationCompleted == null)) {
                this.DeleteTransactionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTransactionOperationCompleted);
            }
            // The request goes out in the background. Its status arrives in the completed event's
            // arguments rather than as a return value.
            this.InvokeAsync("DeleteTransaction", new object[] {
                        securityToken,
                        transactionGuid}, this.DeleteTransactionOperationCompleted, userState);
        }
        
        private void OnDeleteTransactionOperationCompleted(object arg) {
            // When fi is null nothing is raised. Otherwise fi gets this client and a
            // DeleteTransactionCompletedEventArgs built from the posted results.
            if ((this.fi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fi(this, new DeleteTransactionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/IsDocumentInErrorState", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData IsDocumentInErrorState(string securityToken, string keyUnique, out bool bResult) {
            // Asks whether the keyed document is in an error state. The answer travels in the out
            // bool, separately from the call status.
            object[] results = this.Invoke("IsDocumentInErrorState", new object[] {
                        securityToken,
                        keyUnique});
            // The bool is in slot 1 and the status in slot 0, so a successful status and a true
            // answer are two different facts to check.
            bResult = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsDocumentInErrorState(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // Only the token and key are sent. The answer is read later in
            // EndIsDocumentInErrorState.
            return this.BeginInvoke("IsDocumentInErrorState", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndIsDocumentInErrorState(System.IAsyncResult asyncResult, out bool bResult) {
            // Reads the same two-slot reply as the blocking call, the status at 0 and the bool at
            // 1, for the IAsyncResult returned by BeginIsDocumentInErrorState.
            object[] results = this.EndInvoke(asyncResult);
            bResult = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void IsDocumentInErrorStateAsync(string securityToken, string keyUnique) {
            // Passes null as userState to the overload below.
            this.IsDocumentInErrorStateAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void IsDocumentInErrorStateAsync(string securityToken, string keyUnique, object userState) {
            // Builds the callback once. Later calls reuse it, so all completions of this check go
            // to one handler.
            if ((this.IsDocumentInErrorStateOperationCompleted == null)) {
                this.IsDocumentInErrorStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDocumentInErrorStateOperationCompleted);
            }
            // Starts the check without blocking. The bool answer is delivered only in the
            // completed event's arguments.
            this.InvokeAsync("IsDocumentInErrorState", new object[] {
                        securityToken,
                        keyUnique}, this.IsDocumentInErrorStateOperationCompleted, userState);
        }
        
        private void OnIsDocumentInErrorStateOperationCompleted(object arg) {
            // Nothing happens when fj is null. Otherwise fj receives an
            // IsDocumentInErrorStateCompletedEventArgs made from the posted
            // InvokeCompletedEventArgs.
            if ((this.fj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fj(this, new IsDocumentInErrorStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDocumentAttachListByKeyUnique", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDocumentAttachListByKeyUnique(string securityToken, string keyUnique, out ChildLinkWSDC[] attachList) {
            // Lists the attachments of the document named by the unique key. The list comes back
            // as an array in slot 1.
            object[] results = this.Invoke("GetDocumentAttachListByKeyUnique", new object[] {
                        securityToken,
                        keyUnique});
            // A null slot passes through this cast, so an absent list reaches the caller as null
            // rather than as an empty array.
            attachList = ((ChildLinkWSDC[])(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentAttachListByKeyUnique(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // The request carries the token and key only. The attachment array is returned later
            // through EndGetDocumentAttachListByKeyUnique.
            return this.BeginInvoke("GetDocumentAttachListByKeyUnique", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDocumentAttachListByKeyUnique(System.IAsyncResult asyncResult, out ChildLinkWSDC[] attachList) {
            // Reads slot 1 as the attachment array and slot 0 as the status, the same as the
            // blocking call.
            object[] results = this.EndInvoke(asyncResult);
            attachList = ((ChildLinkWSDC[])(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentAttachListByKeyUniqueAsync(string securityToken, string keyUnique) {
            // Forwards with no userState.
            this.GetDocumentAttachListByKeyUniqueAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void GetDocumentAttachListByKeyUniqueAsync(string securityToken, string keyUnique, object userState) {
            // The callback for this operation is stored the first time and reused afterwards.
            if ((this.GetDocumentAttachListByKeyUniqueOperationCompleted == null)) {
                this.GetDocumentAttachListByKeyUniqueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentAttachListByKeyUniqueOperationCompleted);
            }
            // Returns at once. The attachment array reaches the caller only through the completed
            // event.
            this.InvokeAsync("GetDocumentAttachListByKeyUnique", new object[] {
                        securityToken,
                        keyUnique}, this.GetDocumentAttachListByKeyUniqueOperationCompleted, userState);
        }
        
        private void OnGetDocumentAttachListByKeyUniqueOperationCompleted(object arg) {
            // When fk is null the completion is dropped. Otherwise fk is called with a
            // GetDocumentAttachListByKeyUniqueCompletedEventArgs holding the raw results, error,
            // cancelled flag and userState.
            if ((this.fk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fk(this, new GetDocumentAttachListByKeyUniqueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetInstanceOpenUrl", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetInstanceOpenUrl(string securityToken, System.Guid instanceId, bool includeSecurityToken, out string openUrl) {
            // The only operation here that names the instance by a Guid. The Guid and the
            // includeSecurityToken flag are boxed into the request array in signature order after
            // the token.
            object[] results = this.Invoke("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken});
            // The link string is read from slot 1 and may be null, since the string cast accepts
            // null.
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInstanceOpenUrl(string securityToken, System.Guid instanceId, bool includeSecurityToken, System.AsyncCallback callback, object asyncState) {
            // The three request values must be in the same order as the blocking call, because the
            // serializer matches them by position.
            return this.BeginInvoke("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetInstanceOpenUrl(System.IAsyncResult asyncResult, out string openUrl) {
            // Returns the status from slot 0 and sets openUrl from slot 1 for the request started
            // by BeginGetInstanceOpenUrl.
            object[] results = this.EndInvoke(asyncResult);
            openUrl = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetInstanceOpenUrlAsync(string securityToken, System.Guid instanceId, bool includeSecurityToken) {
            // Forwards with a null userState, keeping the same three request values.
            this.GetInstanceOpenUrlAsync(securityToken, instanceId, includeSecurityToken, null);
        }
        
        /// <remarks/>
        public void GetInstanceOpenUrlAsync(string securityToken, System.Guid instanceId, bool includeSecurityToken, object userState) {
            // Created on first use, so every event-style call of this operation shares one
            // callback.
            if ((this.GetInstanceOpenUrlOperationCompleted == null)) {
                this.GetInstanceOpenUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInstanceOpenUrlOperationCompleted);
            }
            // Sends the Guid and the flag in the background. openUrl is reported only in the
            // completed event's arguments.
            this.InvokeAsync("GetInstanceOpenUrl", new object[] {
                        securityToken,
                        instanceId,
                        includeSecurityToken}, this.GetInstanceOpenUrlOperationCompleted, userState);
        }
        
        private void OnGetInstanceOpenUrlOperationCompleted(object arg) {
            // When fl is null the result is not reported. Otherwise fl gets a
            // GetInstanceOpenUrlCompletedEventArgs wrapping the posted results.
            if ((this.fl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fl(this, new GetInstanceOpenUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstance", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstance(string securityToken, string objIstanceXml) {
            // Deletes the instance described by the XML string. Only a status comes back, in slot
            // 0.
            object[] results = this.Invoke("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteIstance(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without blocking. Its outcome is read through EndDeleteIstance
            // with the returned IAsyncResult.
            return this.BeginInvoke("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteIstance(System.IAsyncResult asyncResult) {
            // Returns the status for the request from BeginDeleteIstance and rethrows any failure
            // raised during the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteIstanceAsync(string securityToken, string objIstanceXml) {
            // Forwards with no userState to the overload that starts the request.
            this.DeleteIstanceAsync(securityToken, objIstanceXml, null);
        }
        
        /// <remarks/>
        public void DeleteIstanceAsync(string securityToken, string objIstanceXml, object userState) {
            // Stores the callback on first use. Later event-style deletes reuse it.
            if ((this.DeleteIstanceOperationCompleted == null)) {
                this.DeleteIstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceOperationCompleted);
            }
            // Returns at once. The delete's status arrives only through the completion posted to
            // OnDeleteIstanceOperationCompleted.
            this.InvokeAsync("DeleteIstance", new object[] {
                        securityToken,
                        objIstanceXml}, this.DeleteIstanceOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceOperationCompleted(object arg) {
            // When fm is null nothing is raised. Otherwise fm receives a
            // DeleteIstanceCompletedEventArgs built from the posted arguments.
            if ((this.fm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fm(this, new DeleteIstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstanceKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstanceKU(string securityToken, string keyUnique) {
            // Deletes by unique key instead of instance XML, using its own SOAP action. The reply
            // again holds only the status in slot 0.
            object[] results = this.Invoke("DeleteIstanceKU", new object[] {
                        securityToken,
                        keyUnique});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteIstanceKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // The request array holds the token and key. The callback and asyncState go to
            // BeginInvoke alone.
            return this.BeginInvoke("DeleteIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteIstanceKU(System.IAsyncResult asyncResult) {
            // Reads slot 0 for the request started by BeginDeleteIstanceKU. The IAsyncResult
            // passed in must come from that method.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteIstanceKUAsync(string securityToken, string keyUnique) {
            // Passes null as userState to the overload below.
            this.DeleteIstanceKUAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void DeleteIstanceKUAsync(string securityToken, string keyUnique, object userState) {
            // Creates the callback for this operation on first use and keeps it for later calls.
            if ((this.DeleteIstanceKUOperationCompleted == null)) {
                this.DeleteIstanceKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceKUOperationCompleted);
            }
            // Starts the delete in the background. Completion is posted through the stored
            // DeleteIstanceKUOperationCompleted callback with userState carried along.
            this.InvokeAsync("DeleteIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, this.DeleteIstanceKUOperationCompleted, userState);
        }
    }
}
