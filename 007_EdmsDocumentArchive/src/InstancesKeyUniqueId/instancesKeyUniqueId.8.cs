namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion target for the ExecuteActionByActionIdKU event-based call. It runs on the
        /// synchronization context captured when that call was started, so a Windows Forms caller
        /// gets it on the UI thread and may touch controls directly.
        /// </summary>
        private void OnExecuteActionByActionIdKUOperationCompleted(object arg)
        {
            // When gg is null the result is dropped. A failed call then goes unnoticed, because
            // the error only travels inside the args and is never thrown here.
            if ((this.gg != null))
            {
                // arg is the InvokeCompletedEventArgs posted by InvokeAsync. Results holds the
                // reply values, and Error is set instead when the call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gg(this, new ExecuteActionByActionIdKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/UpdateDetailsIst" +
            "anceInternalXmlFormat", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceInternalXmlFormat(string securityToken, string keyUnique, string istanceInternalXmlData) {
            // The string passed to Invoke must equal this method's own name, because the SOAP
            // action, namespaces and element names are read from this method's attribute and
            // parameters. The Begin and Async variants pass the same string, so renaming this
            // method breaks all three.
            object[] results = this.Invoke("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        keyUnique,
                        istanceInternalXmlData});
            // Element 0 is the operation's return value. A reply of another type fails here with
            // an InvalidCastException.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDetailsIstanceInternalXmlFormat(string securityToken, string keyUnique, string istanceInternalXmlData, System.AsyncCallback callback, object asyncState) {
            // Returns as soon as the request is started. The IAsyncResult must later be handed to
            // EndUpdateDetailsIstanceInternalXmlFormat, which blocks until the reply arrives.
            return this.BeginInvoke("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        keyUnique,
                        istanceInternalXmlData}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndUpdateDetailsIstanceInternalXmlFormat(System.IAsyncResult asyncResult) {
            // Any transport error or SOAP fault from the call is thrown here, not in the Begin
            // call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceInternalXmlFormatAsync(string securityToken, string keyUnique, string istanceInternalXmlData) {
            // This overload passes null as userState.
            this.UpdateDetailsIstanceInternalXmlFormatAsync(securityToken, keyUnique, istanceInternalXmlData, null);
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceInternalXmlFormatAsync(string securityToken, string keyUnique, string istanceInternalXmlData, object userState) {
            // The callback delegate is created on first use and then reused by every later async
            // call of this operation.
            if ((this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted == null)) {
                this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceInternalXmlFormatOperationCompleted);
            }
            // A non-null userState must differ from that of any call still pending on this proxy.
            // SoapHttpClientProtocol rejects a duplicate with an ArgumentException.
            this.InvokeAsync("UpdateDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        keyUnique,
                        istanceInternalXmlData}, this.UpdateDetailsIstanceInternalXmlFormatOperationCompleted, userState);
        }
        
        /// <summary>
        /// Error and Cancelled are forwarded unchanged, so the handler decides how to treat a
        /// failed or cancelled call.
        /// </summary>
        private void OnUpdateDetailsIstanceInternalXmlFormatOperationCompleted(object arg) {
            // Nothing is delivered when gh is null.
            if ((this.gh != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gh(this, new UpdateDetailsIstanceInternalXmlFormatCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/UpdateDetailsIst" +
            "anceExternalXml", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceExternalXml(string securityToken, string objIstanceNewDataXml) {
            // The array order must follow the parameter list. With Wrapped, Literal style each
            // parameter name becomes its XML element name, so renaming securityToken or
            // objIstanceNewDataXml changes the request the server receives.
            object[] results = this.Invoke("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceNewDataXml});
            // The reply is cast the same way as in the other update calls.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDetailsIstanceExternalXml(string securityToken, string objIstanceNewDataXml, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name as the synchronous call, so both send one SOAP action.
            return this.BeginInvoke("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceNewDataXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndUpdateDetailsIstanceExternalXml(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginUpdateDetailsIstanceExternalXml, not from
            // another operation's Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceExternalXmlAsync(string securityToken, string objIstanceNewDataXml) {
            this.UpdateDetailsIstanceExternalXmlAsync(securityToken, objIstanceNewDataXml, null);
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceExternalXmlAsync(string securityToken, string objIstanceNewDataXml, object userState) {
            if ((this.UpdateDetailsIstanceExternalXmlOperationCompleted == null)) {
                this.UpdateDetailsIstanceExternalXmlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceExternalXmlOperationCompleted);
            }
            // Completion is posted back through UpdateDetailsIstanceExternalXmlOperationCompleted
            // on the caller's context.
            this.InvokeAsync("UpdateDetailsIstanceExternalXml", new object[] {
                        securityToken,
                        objIstanceNewDataXml}, this.UpdateDetailsIstanceExternalXmlOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceExternalXmlOperationCompleted(object arg) {
            // Nothing is delivered when gi is null.
            if ((this.gi != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gi(this, new UpdateDetailsIstanceExternalXmlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/UpdateDetailsIst" +
            "anceExternalXmlKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData UpdateDetailsIstanceExternalXmlKU(string securityToken, string keyUnique, string objIstanceNewDataXml) {
            // Same message as UpdateDetailsIstanceExternalXml, except that keyUnique is sent as
            // the second element, between the token and the XML.
            object[] results = this.Invoke("UpdateDetailsIstanceExternalXmlKU", new object[] {
                        securityToken,
                        keyUnique,
                        objIstanceNewDataXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDetailsIstanceExternalXmlKU(string securityToken, string keyUnique, string objIstanceNewDataXml, System.AsyncCallback callback, object asyncState) {
            // The argument order here must stay identical to the synchronous call's array.
            return this.BeginInvoke("UpdateDetailsIstanceExternalXmlKU", new object[] {
                        securityToken,
                        keyUnique,
                        objIstanceNewDataXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndUpdateDetailsIstanceExternalXmlKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceExternalXmlKUAsync(string securityToken, string keyUnique, string objIstanceNewDataXml) {
            this.UpdateDetailsIstanceExternalXmlKUAsync(securityToken, keyUnique, objIstanceNewDataXml, null);
        }
        
        /// <remarks/>
        public void UpdateDetailsIstanceExternalXmlKUAsync(string securityToken, string keyUnique, string objIstanceNewDataXml, object userState) {
            if ((this.UpdateDetailsIstanceExternalXmlKUOperationCompleted == null)) {
                // The delegate is built once and shared by later calls of this operation.
                this.UpdateDetailsIstanceExternalXmlKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDetailsIstanceExternalXmlKUOperationCompleted);
            }
            this.InvokeAsync("UpdateDetailsIstanceExternalXmlKU", new object[] {
                        securityToken,
                        keyUnique,
                        objIstanceNewDataXml}, this.UpdateDetailsIstanceExternalXmlKUOperationCompleted, userState);
        }
        
        private void OnUpdateDetailsIstanceExternalXmlKUOperationCompleted(object arg) {
            // Nothing is delivered when gj is null.
            if ((this.gj != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gj(this, new UpdateDetailsIstanceExternalXmlKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceStatus" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceStatus(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState) {
            // XmlSerializer writes newObjectState as the enum member's XML name, not its numeric
            // value. The EADocObjectStates member names must therefore match the ones the service
            // defines.
            object[] results = this.Invoke("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newObjectState});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIstanceStatus(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState, System.AsyncCallback callback, object asyncState) {
            // newObjectState is boxed into the argument array and serialized only when the request
            // is written.
            return this.BeginInvoke("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newObjectState}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetIstanceStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetIstanceStatusAsync(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState) {
            this.SetIstanceStatusAsync(securityToken, objIstanceNewDataXml, newObjectState, null);
        }
        
        /// <remarks/>
        public void SetIstanceStatusAsync(string securityToken, string objIstanceNewDataXml, EADocObjectStates newObjectState, object userState) {
            if ((this.SetIstanceStatusOperationCompleted == null)) {
                this.SetIstanceStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceStatusOperationCompleted);
            }
            // The three arguments are sent in the order of the synchronous method's parameters.
            this.InvokeAsync("SetIstanceStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newObjectState}, this.SetIstanceStatusOperationCompleted, userState);
        }
        
        private void OnSetIstanceStatusOperationCompleted(object arg) {
            // Nothing is delivered when gk is null.
            if ((this.gk != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gk(this, new SetIstanceStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceStatusK" +
            "U", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceStatusKU(string securityToken, string keyUnique, EADocObjectStates newObjectState) {
            // Identifies the target by keyUnique, where SetIstanceStatus sends
            // objIstanceNewDataXml in that position.
            object[] results = this.Invoke("SetIstanceStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        newObjectState});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIstanceStatusKU(string securityToken, string keyUnique, EADocObjectStates newObjectState, System.AsyncCallback callback, object asyncState) {
            // The array must keep keyUnique second and newObjectState third, matching
            // SetIstanceStatusKU.
            return this.BeginInvoke("SetIstanceStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        newObjectState}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetIstanceStatusKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetIstanceStatusKUAsync(string securityToken, string keyUnique, EADocObjectStates newObjectState) {
            this.SetIstanceStatusKUAsync(securityToken, keyUnique, newObjectState, null);
        }
        
        /// <remarks/>
        public void SetIstanceStatusKUAsync(string securityToken, string keyUnique, EADocObjectStates newObjectState, object userState) {
            if ((this.SetIstanceStatusKUOperationCompleted == null)) {
                this.SetIstanceStatusKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceStatusKUOperationCompleted);
            }
            // A non-null userState must not be reused while an earlier call with it is still
            // pending.
            this.InvokeAsync("SetIstanceStatusKU", new object[] {
                        securityToken,
                        keyUnique,
                        newObjectState}, this.SetIstanceStatusKUOperationCompleted, userState);
        }
        
        private void OnSetIstanceStatusKUOperationCompleted(object arg) {
            // Nothing is delivered when gl is null.
            if ((this.gl != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gl(this, new SetIstanceStatusKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceDetail" +
            "s", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceDetails(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription) {
            // The name and the description travel as separate elements after the XML argument.
            // Swapping them in this array swaps them on the server, since both are strings and
            // nothing here checks them.
            object[] results = this.Invoke("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newIstanceName,
                        newIstanceDescription});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIstanceDetails(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription, System.AsyncCallback callback, object asyncState) {
            // Begin and synchronous calls must list the four arguments identically.
            return this.BeginInvoke("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newIstanceName,
                        newIstanceDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetIstanceDetails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetIstanceDetailsAsync(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription) {
            this.SetIstanceDetailsAsync(securityToken, objIstanceNewDataXml, newIstanceName, newIstanceDescription, null);
        }
        
        /// <remarks/>
        public void SetIstanceDetailsAsync(string securityToken, string objIstanceNewDataXml, string newIstanceName, string newIstanceDescription, object userState) {
            if ((this.SetIstanceDetailsOperationCompleted == null)) {
                this.SetIstanceDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceDetailsOperationCompleted);
            }
            // The completion args carry the same WsResultData that the synchronous call would
            // return.
            this.InvokeAsync("SetIstanceDetails", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newIstanceName,
                        newIstanceDescription}, this.SetIstanceDetailsOperationCompleted, userState);
        }
        
        private void OnSetIstanceDetailsOperationCompleted(object arg) {
            // Nothing is delivered when gm is null.
            if ((this.gm != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gm(this, new SetIstanceDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetIstanceDetail" +
            "sKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetIstanceDetailsKU(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription) {
            // Takes keyUnique where SetIstanceDetails takes objIstanceNewDataXml. The other
            // arguments and their order are unchanged.
            object[] results = this.Invoke("SetIstanceDetailsKU", new object[] {
                        securityToken,
                        keyUnique,
                        newIstanceName,
                        newIstanceDescription});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetIstanceDetailsKU(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription, System.AsyncCallback callback, object asyncState) {
            // keyUnique, newIstanceName and newIstanceDescription must stay in this order to match
            // the parameter list.
            return this.BeginInvoke("SetIstanceDetailsKU", new object[] {
                        securityToken,
                        keyUnique,
                        newIstanceName,
                        newIstanceDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndSetIstanceDetailsKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetIstanceDetailsKUAsync(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription) {
            this.SetIstanceDetailsKUAsync(securityToken, keyUnique, newIstanceName, newIstanceDescription, null);
        }
        
        /// <remarks/>
        public void SetIstanceDetailsKUAsync(string securityToken, string keyUnique, string newIstanceName, string newIstanceDescription, object userState) {
            if ((this.SetIstanceDetailsKUOperationCompleted == null)) {
                this.SetIstanceDetailsKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIstanceDetailsKUOperationCompleted);
            }
            // The callback is posted on the context captured here, not on the thread that receives
            // the reply.
            this.InvokeAsync("SetIstanceDetailsKU", new object[] {
                        securityToken,
                        keyUnique,
                        newIstanceName,
                        newIstanceDescription}, this.SetIstanceDetailsKUOperationCompleted, userState);
        }
        
        private void OnSetIstanceDetailsKUOperationCompleted(object arg) {
            // Nothing is delivered when gn is null.
            if ((this.gn != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gn(this, new SetIstanceDetailsKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetContent", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetContent(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            // istanceContent is sent as base64Binary, which is four characters per three bytes.
            // For example, 3,000,000 bytes become 4,000,000 characters in the request body.
            object[] results = this.Invoke("SetContent", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        newName,
                        newDescription,
                        istanceContent,
                        isDigitalSigned,
                        useDigitalSignAttachedMethod});
            // isDigitalSigned and useDigitalSignAttachedMethod are passed through as plain
            // booleans. Nothing here signs the content or checks it.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetContent(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, System.AsyncCallback callback, object asyncState) {
            // The content array is serialized when the request is written, so changes made to it
            // before then can reach the wire.
            return this.BeginInvoke("SetContent", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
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
        public void SetContentAsync(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            this.SetContentAsync(securityToken, objIstanceNewDataXml, newName, newDescription, istanceContent, isDigitalSigned, useDigitalSignAttachedMethod, null);
        }
        
        /// <remarks/>
        public void SetContentAsync(string securityToken, string objIstanceNewDataXml, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, object userState) {
            if ((this.SetContentOperationCompleted == null)) {
                this.SetContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContentOperationCompleted);
            }
            // The seven arguments follow the synchronous parameter order. Mixing up the two
            // booleans would go undetected, since both have the same type.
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
            // Nothing is delivered when go is null.
            if ((this.go != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.go(this, new SetContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetContentKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetContentKU(string securityToken, string keyUnique, int keylink, string newName, string newDescription, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            // keylink is sent as the third element, between keyUnique and newName. The rest of the
            // order matches SetContent, apart from the key argument.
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
        
        /// <remarks/>
        public System.IAsyncResult BeginSetContentKU(string securityToken, string keyUnique, int keylink, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, System.AsyncCallback callback, object asyncState) {
            // The same eight arguments in the same order as SetContentKU. Otherwise the elements
            // land under the wrong names.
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
        
        /// <remarks/>
        public WsResultData EndSetContentKU(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void SetContentKUAsync(string securityToken, string keyUnique, int keylink, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod) {
            this.SetContentKUAsync(securityToken, keyUnique, keylink, newName, newDescription, istanceContent, isDigitalSigned, useDigitalSignAttachedMethod, null);
        }
        
        /// <remarks/>
        public void SetContentKUAsync(string securityToken, string keyUnique, int keylink, string newName, string newDescription, byte[] istanceContent, bool isDigitalSigned, bool useDigitalSignAttachedMethod, object userState) {
            if ((this.SetContentKUOperationCompleted == null)) {
                this.SetContentKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetContentKUOperationCompleted);
            }
            // The content is encoded the same way as in the synchronous call, so it grows by the
            // same one third on the wire.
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
            // Nothing is delivered when gp is null.
            if ((this.gp != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gp(this, new SetContentKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/SetCheckOutStatus" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData SetCheckOutStatus(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description)
        {
            // Sends checkOutStatus and recursive as two separate booleans, before description.
            // Their positions must match the parameter list, because a swap would still serialize
            // without error.
            object[] results = this.Invoke("SetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        recursive,
                        description});
            return ((WsResultData)(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetCheckOutStatus(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description, System.AsyncCallback callback, object asyncState)
        {
            // Begin must list securityToken, objIstanceNewDataXml, checkOutStatus, recursive and
            // description exactly as the synchronous call does.
            return this.BeginInvoke("SetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        recursive,
                        description }, callback, asyncState);
        }

        /// <remarks/>
        public WsResultData EndSetCheckOutStatus(System.IAsyncResult asyncResult)
        {
            // Faults from the check-out call are thrown here.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }

        /// <remarks/>
        public void SetCheckOutStatusAsync(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description)
        {
            // This overload passes null as userState.
            this.SetCheckOutStatusAsync(securityToken, objIstanceNewDataXml, checkOutStatus, recursive, description, null);
        }

        /// <remarks/>
        public void SetCheckOutStatusAsync(string securityToken, string objIstanceNewDataXml, bool checkOutStatus, bool recursive, string description, object userState)
        {
            if ((this.SetCheckOutStatusOperationCompleted == null))
            {
                this.SetCheckOutStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCheckOutStatusOperationCompleted);
            }
            // A non-null userState must be unique among pending calls on this proxy.
            this.InvokeAsync("SetCheckOutStatus", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        checkOutStatus,
                        recursive,
                        description}, this.SetCheckOutStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Runs on the context captured by SetCheckOutStatusAsync.
        /// </summary>
        private void OnSetCheckOutStatusOperationCompleted(object arg)
        {
            // Nothing is delivered when gq is null.
            if ((this.gq != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gq(this, new SetCheckOutStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
