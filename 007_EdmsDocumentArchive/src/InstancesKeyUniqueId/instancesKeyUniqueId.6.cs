/*
 * Sends a family of SOAP document/literal requests that take a security token with XML strings,
 * names, unique keys, a link number or base64 file content, and read back a WsResultData plus, for
 * the create calls, one or two Guids. Most operations appear in four forms that share one set of
 * SOAP metadata: a blocking call through Invoke, a Begin/End pair over BeginInvoke and EndInvoke,
 * and an event-style Async overload pair whose completion passes through a private handler. The
 * Async forms keep one lazily created SendOrPostCallback per operation in an instance field and
 * reuse it on later calls. Each result array read here holds the WsResultData at index 0 and any
 * out Guids after it, in declared order.
 */
namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous DeleteIstanceKU call finishes. arg carries the raw result
        /// array, any error, the cancelled flag and the caller's userState, and all four are copied
        /// unchanged into the typed arguments.
        /// </summary>
        private void OnDeleteIstanceKUOperationCompleted(object arg) {
            // When fn is null, the outcome is dropped here: no typed arguments are built, and a
            // failure or cancellation goes no further from this handler.
            if ((this.fn != null)) {
                // The cast holds because InvokeAsync hands its completion callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this proxy, so a single handler shared by several proxy
                // instances can tell them apart.
                this.fn(this, new DeleteIstanceKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstanceAt" +
            "tach", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstanceAttach(string securityToken, string objIstanceXml) {
            // The string must equal the name of the method that carries
            // SoapDocumentMethodAttribute, because Invoke looks up that method's SOAP metadata by
            // name. The array values are serialized by position against that method's parameters,
            // so their order must follow the signature. A SOAP fault or a transport failure
            // surfaces as an exception thrown from this call.
            object[] results = this.Invoke("DeleteIstanceAttach", new object[] {
                        securityToken,
                        objIstanceXml});
            // Index 0 is the operation's return value. This operation declares no out parameters,
            // so no further entries are read.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteIstanceAttach(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking and returns the handle that
            // EndDeleteIstanceAttach needs. The callback runs when the response arrives, and
            // asyncState can be read back from the handle's AsyncState.
            return this.BeginInvoke("DeleteIstanceAttach", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteIstanceAttach(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request begun by BeginDeleteIstanceAttach completes, and
            // it rethrows here any failure that occurred during it.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteIstanceAttachAsync(string securityToken, string objIstanceXml) {
            // Forwards with a null userState, so the completion arguments carry no caller token
            // that could tell overlapping calls apart.
            this.DeleteIstanceAttachAsync(securityToken, objIstanceXml, null);
        }
        
        /// <remarks/>
        public void DeleteIstanceAttachAsync(string securityToken, string objIstanceXml, object userState) {
            // The completion delegate is created on the first call and kept in a field, so later
            // calls reuse that instance instead of allocating one per request.
            if ((this.DeleteIstanceAttachOperationCompleted == null)) {
                this.DeleteIstanceAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceAttachOperationCompleted);
            }
            // InvokeAsync returns at once. When the response or an error arrives, the stored
            // delegate is called with the outcome, posted through the synchronization context that
            // was current at this call when there is one.
            this.InvokeAsync("DeleteIstanceAttach", new object[] {
                        securityToken,
                        objIstanceXml}, this.DeleteIstanceAttachOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for DeleteIstanceAttachAsync, reached through the delegate stored on its
        /// first call.
        /// </summary>
        private void OnDeleteIstanceAttachOperationCompleted(object arg) {
            // If fo is not set, the outcome of the call is discarded here.
            if ((this.fo != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded exactly as they came. A
                // failed call therefore reaches the handler with Error set, not as an exception
                // thrown on this thread.
                this.fo(this, new DeleteIstanceAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/DeleteIstanceAt" +
            "tachKU", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteIstanceAttachKU(string securityToken, string keyUnique, int keyLink) {
            // keyLink is an int that gets boxed into the argument array. The three values must
            // stay in the order of the method's parameters, because serialization matches them by
            // position.
            object[] results = this.Invoke("DeleteIstanceAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteIstanceAttachKU(string securityToken, string keyUnique, int keyLink, System.AsyncCallback callback, object asyncState) {
            // Sends the same three arguments in the same order as the blocking form. The returned
            // handle has to go to EndDeleteIstanceAttachKU.
            return this.BeginInvoke("DeleteIstanceAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteIstanceAttachKU(System.IAsyncResult asyncResult) {
            // Waits for the matching BeginDeleteIstanceAttachKU request and returns its first
            // result entry, or rethrows its failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteIstanceAttachKUAsync(string securityToken, string keyUnique, int keyLink) {
            // Convenience overload that forwards with a null userState.
            this.DeleteIstanceAttachKUAsync(securityToken, keyUnique, keyLink, null);
        }
        
        /// <remarks/>
        public void DeleteIstanceAttachKUAsync(string securityToken, string keyUnique, int keyLink, object userState) {
            // Builds the completion delegate for this operation once per proxy instance and reuses
            // it afterwards.
            if ((this.DeleteIstanceAttachKUOperationCompleted == null)) {
                this.DeleteIstanceAttachKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteIstanceAttachKUOperationCompleted);
            }
            // Queues the request and returns. OnDeleteIstanceAttachKUOperationCompleted receives
            // the outcome later.
            this.InvokeAsync("DeleteIstanceAttachKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, this.DeleteIstanceAttachKUOperationCompleted, userState);
        }
        
        private void OnDeleteIstanceAttachKUOperationCompleted(object arg) {
            // fp is checked when the response arrives, not when the call starts, so a value
            // assigned after the call still receives the outcome if it is set before completion.
            if ((this.fp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the same raw result array that the blocking form would
                // have cast at index 0.
                this.fp(this, new DeleteIstanceAttachKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/DeleteAttachm" +
            "entByNameKU", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData DeleteAttachmentByNameKU(string securityToken, string keyUnique, string attachName) {
            // With the wrapped parameter style, the element names in the request come from this
            // method's parameter names, so renaming keyUnique or attachName changes the XML that
            // is sent.
            object[] results = this.Invoke("DeleteAttachmentByNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        attachName});
            // Only the WsResultData at index 0 comes back for this operation.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteAttachmentByNameKU(string securityToken, string keyUnique, string attachName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start. Pair each call with EndDeleteAttachmentByNameKU to collect the
            // result or the exception.
            return this.BeginInvoke("DeleteAttachmentByNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        attachName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndDeleteAttachmentByNameKU(System.IAsyncResult asyncResult) {
            // Blocks until the request finishes. A fault raised by the server is thrown here, not
            // from the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteAttachmentByNameKUAsync(string securityToken, string keyUnique, string attachName) {
            // Forwards with a null userState.
            this.DeleteAttachmentByNameKUAsync(securityToken, keyUnique, attachName, null);
        }
        
        /// <remarks/>
        public void DeleteAttachmentByNameKUAsync(string securityToken, string keyUnique, string attachName, object userState) {
            // Lazily creates the completion delegate the first time this operation runs
            // asynchronously.
            if ((this.DeleteAttachmentByNameKUOperationCompleted == null)) {
                this.DeleteAttachmentByNameKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAttachmentByNameKUOperationCompleted);
            }
            // Arguments go in the same positional order as in the blocking form. The stored
            // delegate is called on completion.
            this.InvokeAsync("DeleteAttachmentByNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        attachName}, this.DeleteAttachmentByNameKUOperationCompleted, userState);
        }
        
        private void OnDeleteAttachmentByNameKUOperationCompleted(object arg) {
            // Without fq set, the completion is silently dropped.
            if ((this.fq != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds typed arguments from the raw outcome so that handlers can read it without
                // casting the array themselves.
                this.fq(this, new DeleteAttachmentByNameKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/ChangeAttachme" +
            "ntName", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ChangeAttachmentName(string securityToken, string keyUnique, string oldAttachName, string newAttachName) {
            // Both the old and the new name are sent. oldAttachName precedes newAttachName in the
            // array, and swapping them would reverse which name is replaced by which, since both
            // are plain strings.
            object[] results = this.Invoke("ChangeAttachmentName", new object[] {
                        securityToken,
                        keyUnique,
                        oldAttachName,
                        newAttachName});
            // Only the result object is returned. The new name is not echoed back in the response
            // array.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginChangeAttachmentName(string securityToken, string keyUnique, string oldAttachName, string newAttachName, System.AsyncCallback callback, object asyncState) {
            // Same four inputs in the same order, started without blocking. The result comes from
            // EndChangeAttachmentName.
            return this.BeginInvoke("ChangeAttachmentName", new object[] {
                        securityToken,
                        keyUnique,
                        oldAttachName,
                        newAttachName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndChangeAttachmentName(System.IAsyncResult asyncResult) {
            // Blocks on the handle from BeginChangeAttachmentName and returns index 0 of its
            // results.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ChangeAttachmentNameAsync(string securityToken, string keyUnique, string oldAttachName, string newAttachName) {
            // Forwards with a null userState.
            this.ChangeAttachmentNameAsync(securityToken, keyUnique, oldAttachName, newAttachName, null);
        }
        
        /// <remarks/>
        public void ChangeAttachmentNameAsync(string securityToken, string keyUnique, string oldAttachName, string newAttachName, object userState) {
            // Creates the completion delegate once and keeps it for later calls on this proxy.
            if ((this.ChangeAttachmentNameOperationCompleted == null)) {
                this.ChangeAttachmentNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeAttachmentNameOperationCompleted);
            }
            // Queues the rename request. Its outcome arrives through
            // OnChangeAttachmentNameOperationCompleted.
            this.InvokeAsync("ChangeAttachmentName", new object[] {
                        securityToken,
                        keyUnique,
                        oldAttachName,
                        newAttachName}, this.ChangeAttachmentNameOperationCompleted, userState);
        }
        
        private void OnChangeAttachmentNameOperationCompleted(object arg) {
            // fr is checked only at completion time. When it is null, the outcome goes nowhere.
            if ((this.fr != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies all four parts of the raw outcome into
                // ChangeAttachmentNameCompletedEventArgs.
                this.fr(this, new ChangeAttachmentNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/CreateNew", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNew(string securityToken, string xmlNewObjectXml, string newIstanceName, out System.Guid newIstanceCreatedID) {
            // Only the three input values are sent. newIstanceCreatedID is left out of the request
            // array because out parameters exist only in the response.
            object[] results = this.Invoke("CreateNew", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName});
            // Index 1 holds the first out value, and the unboxing cast requires the response to
            // carry a Guid there. Example: a reply array of [result, g] sets newIstanceCreatedID
            // to g and returns result.
            newIstanceCreatedID = ((System.Guid)(results[1]));
            // The result is read after the out value has been assigned, so the out Guid is set
            // before the method returns normally.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNew(string securityToken, string xmlNewObjectXml, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            // The out Guid does not appear in this signature because it exists only in the
            // response. EndCreateNew returns it.
            return this.BeginInvoke("CreateNew", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNew(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            // Blocks for the request started by BeginCreateNew. Its array has the same layout as
            // in the blocking form.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 is the new ID and index 0 is the result, exactly as in CreateNew.
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewAsync(string securityToken, string xmlNewObjectXml, string newIstanceName) {
            // Forwards with a null userState.
            this.CreateNewAsync(securityToken, xmlNewObjectXml, newIstanceName, null);
        }
        
        /// <remarks/>
        public void CreateNewAsync(string securityToken, string xmlNewObjectXml, string newIstanceName, object userState) {
            // Creates the completion delegate for CreateNew on first use only.
            if ((this.CreateNewOperationCompleted == null)) {
                this.CreateNewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewOperationCompleted);
            }
            // The new Guid is not available here. It arrives inside the Results array passed to
            // the completion handler.
            this.InvokeAsync("CreateNew", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName}, this.CreateNewOperationCompleted, userState);
        }
        
        private void OnCreateNewOperationCompleted(object arg) {
            // If fs is null, the new ID produced by the server is not passed on from this handler.
            if ((this.fs != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // CreateNewCompletedEventArgs receives the whole result array, so both the result
                // and the new Guid travel with it.
                this.fs(this, new CreateNewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewWithA" +
            "ttach", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewWithAttach(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachContent, out System.Guid newIstanceCreatedID, out System.Guid newAttachCreatedID) {
            // attachContent is sent as base64 text, as the XmlElementAttribute on the parameter
            // declares. Every 3 bytes become 4 characters, so a 3-byte array is sent as 4
            // characters and the payload grows by about a third.
            object[] results = this.Invoke("CreateNewWithAttach", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName,
                        newAttachFileName,
                        attachContent});
            // The out values follow the result in declared order: index 1 is the instance ID and
            // index 2 is the attachment ID. Both are Guids, so exchanging these two reads would
            // swap them without any error.
            newIstanceCreatedID = ((System.Guid)(results[1]));
            newAttachCreatedID = ((System.Guid)(results[2]));
            // The WsResultData at index 0 is returned after both out Guids have been assigned.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewWithAttach(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, byte[] attachContent, System.AsyncCallback callback, object asyncState) {
            // This signature carries no XmlElementAttribute, but BeginInvoke describes the request
            // with the metadata of the blocking method of the same name, so the bytes go out in
            // the same base64 form.
            return this.BeginInvoke("CreateNewWithAttach", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName,
                        newAttachFileName,
                        attachContent}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewWithAttach(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID, out System.Guid newAttachCreatedID) {
            // Blocks until the request started by BeginCreateNewWithAttach finishes, or rethrows
            // its failure.
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            // Same three-entry layout as the blocking form: result, instance ID, then attachment
            // ID.
            newAttachCreatedID = ((System.Guid)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewWithAttachAsync(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, byte[] attachContent) {
            // Forwards with a null userState.
            this.CreateNewWithAttachAsync(securityToken, xmlNewObjectXml, newIstanceName, newAttachFileName, attachContent, null);
        }
        
        /// <remarks/>
        public void CreateNewWithAttachAsync(string securityToken, string xmlNewObjectXml, string newIstanceName, string newAttachFileName, byte[] attachContent, object userState) {
            // Builds the completion delegate for this operation once, on the first asynchronous
            // call.
            if ((this.CreateNewWithAttachOperationCompleted == null)) {
                this.CreateNewWithAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewWithAttachOperationCompleted);
            }
            // Queues the request with the raw bytes. Both new IDs come back inside the Results
            // array of the completion handler.
            this.InvokeAsync("CreateNewWithAttach", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        newIstanceName,
                        newAttachFileName,
                        attachContent}, this.CreateNewWithAttachOperationCompleted, userState);
        }
        
        private void OnCreateNewWithAttachOperationCompleted(object arg) {
            // The completion is dropped unless ft has been assigned by the time the response
            // arrives.
            if ((this.ft != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments get the full array, so both Guids as well as the result
                // reach the handler.
                this.ft(this, new CreateNewWithAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewInPa" +
            "rent", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewInParent(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName, out System.Guid newIstanceCreatedID) {
            // xmlParentXmlIndex is passed as a string between the new object's XML and its name.
            // The order must match the parameter list, because three of the four values are
            // strings and a swap would not be caught.
            object[] results = this.Invoke("CreateNewInParent", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        xmlParentXmlIndex,
                        newIstanceName});
            // The single out Guid sits at index 1, after the result.
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewInParent(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The new ID can only be read through
            // EndCreateNewInParent.
            return this.BeginInvoke("CreateNewInParent", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        xmlParentXmlIndex,
                        newIstanceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewInParent(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            // Blocks on the handle from BeginCreateNewInParent and unpacks the result array.
            object[] results = this.EndInvoke(asyncResult);
            // Index 1 carries the new ID, as in the blocking form.
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewInParentAsync(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName) {
            // Forwards with a null userState.
            this.CreateNewInParentAsync(securityToken, xmlNewObjectXml, xmlParentXmlIndex, newIstanceName, null);
        }
        
        /// <remarks/>
        public void CreateNewInParentAsync(string securityToken, string xmlNewObjectXml, string xmlParentXmlIndex, string newIstanceName, object userState) {
            // Creates the completion delegate once and reuses it on later calls.
            if ((this.CreateNewInParentOperationCompleted == null)) {
                this.CreateNewInParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewInParentOperationCompleted);
            }
            // Queues the request. OnCreateNewInParentOperationCompleted receives the outcome along
            // with the new ID.
            this.InvokeAsync("CreateNewInParent", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        xmlParentXmlIndex,
                        newIstanceName}, this.CreateNewInParentOperationCompleted, userState);
        }
        
        private void OnCreateNewInParentOperationCompleted(object arg) {
            // fu is checked at completion time. When it is null, nothing is raised.
            if ((this.fu != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw outcome, including the Guid at index 1, in
                // CreateNewInParentCompletedEventArgs.
                this.fu(this, new CreateNewInParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewInPa" +
            "rentKU", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewInParentKU(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName, out System.Guid newIstanceCreatedID) {
            // Same shape as CreateNewInParent, except that the parent is given by parentKeyUnique
            // rather than by an XML string.
            object[] results = this.Invoke("CreateNewInParentKU", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        parentKeyUnique,
                        newIstanceName});
            // Index 1 holds the new ID. Its cast to Guid fails if the response carries no Guid
            // there.
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewInParentKU(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start with the same four inputs. EndCreateNewInParentKU delivers the
            // result and the new ID.
            return this.BeginInvoke("CreateNewInParentKU", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        parentKeyUnique,
                        newIstanceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewInParentKU(System.IAsyncResult asyncResult, out System.Guid newIstanceCreatedID) {
            // Blocks until the matching request finishes and returns its results in the same
            // layout.
            object[] results = this.EndInvoke(asyncResult);
            newIstanceCreatedID = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewInParentKUAsync(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName) {
            // Forwards with a null userState.
            this.CreateNewInParentKUAsync(securityToken, xmlNewObjectXml, parentKeyUnique, newIstanceName, null);
        }
        
        /// <remarks/>
        public void CreateNewInParentKUAsync(string securityToken, string xmlNewObjectXml, string parentKeyUnique, string newIstanceName, object userState) {
            // Builds the completion delegate the first time only.
            if ((this.CreateNewInParentKUOperationCompleted == null)) {
                this.CreateNewInParentKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewInParentKUOperationCompleted);
            }
            // Queues the request. Completion goes through OnCreateNewInParentKUOperationCompleted.
            this.InvokeAsync("CreateNewInParentKU", new object[] {
                        securityToken,
                        xmlNewObjectXml,
                        parentKeyUnique,
                        newIstanceName}, this.CreateNewInParentKUOperationCompleted, userState);
        }
        
        private void OnCreateNewInParentKUOperationCompleted(object arg) {
            // Without fv set, the outcome and the new ID are not passed on from this handler.
            if ((this.fv != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four parts of the raw outcome unchanged.
                this.fv(this, new CreateNewInParentKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpl" +
            "eAttach", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttach(string securityToken, string xmlParentXmlIndex, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            // The two bools are boxed and sent as separate elements after the file content.
            // attachFileContent is encoded as base64 text, as the parameter's attribute declares.
            object[] results = this.Invoke("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        xmlParentXmlIndex,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            // The new attachment's ID is at index 1, since this operation has a single out value.
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewSimpleAttach(string securityToken, string xmlParentXmlIndex, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            // Same six inputs, started without blocking. The new attachment ID is returned through
            // EndCreateNewSimpleAttach.
            return this.BeginInvoke("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        xmlParentXmlIndex,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewSimpleAttach(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            // Blocks for the request from BeginCreateNewSimpleAttach. Index 0 is the result and
            // index 1 is the new ID.
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachAsync(string securityToken, string xmlParentXmlIndex, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            // Forwards with a null userState.
            this.CreateNewSimpleAttachAsync(securityToken, xmlParentXmlIndex, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachAsync(string securityToken, string xmlParentXmlIndex, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            // Creates the completion delegate once per proxy for this operation.
            if ((this.CreateNewSimpleAttachOperationCompleted == null)) {
                this.CreateNewSimpleAttachOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachOperationCompleted);
            }
            // Queues the request with the file bytes and both flags. The outcome reaches
            // OnCreateNewSimpleAttachOperationCompleted.
            this.InvokeAsync("CreateNewSimpleAttach", new object[] {
                        securityToken,
                        xmlParentXmlIndex,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, this.CreateNewSimpleAttachOperationCompleted, userState);
        }
        
        private void OnCreateNewSimpleAttachOperationCompleted(object arg) {
            // fw is checked only when the response arrives. If it is null, the outcome is
            // discarded.
            if ((this.fw != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds CreateNewSimpleAttachCompletedEventArgs from the raw array, which still
                // holds the new ID at index 1.
                this.fw(this, new CreateNewSimpleAttachCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpl" +
            "eAttachKU", RequestNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.vendor.example/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttachKU(string securityToken, string parentKeyUnique, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            // Differs from CreateNewSimpleAttach only in naming the parent by parentKeyUnique. The
            // arguments keep the same positional order.
            object[] results = this.Invoke("CreateNewSimpleAttachKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            // Same layout as CreateNewSimpleAttach: index 1 holds the ID of the new attachment.
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewSimpleAttachKU(string securityToken, string parentKeyUnique, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            // Starts the keyed upload without blocking. The matching End method returns the result
            // and the new ID.
            return this.BeginInvoke("CreateNewSimpleAttachKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewSimpleAttachKU(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            // Blocks until the request finishes, then unpacks index 0 and index 1.
            object[] results = this.EndInvoke(asyncResult);
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            // Forwards with a null userState.
            this.CreateNewSimpleAttachKUAsync(securityToken, parentKeyUnique, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            // Lazily creates the completion delegate for this operation and keeps it for reuse.
            if ((this.CreateNewSimpleAttachKUOperationCompleted == null)) {
                this.CreateNewSimpleAttachKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachKUOperationCompleted);
            }
            // Queues the request. On completion, the delegate stored just above calls
            // OnCreateNewSimpleAttachKUOperationCompleted with the outcome.
            this.InvokeAsync("CreateNewSimpleAttachKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, this.CreateNewSimpleAttachKUOperationCompleted, userState);
        }
    }
}
