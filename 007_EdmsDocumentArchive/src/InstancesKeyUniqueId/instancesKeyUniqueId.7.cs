namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnCreateNewSimpleAttachKUOperationCompleted(object arg) {
            // When fx is null, the completion is dropped: no typed args object is built and
            // nothing is called.
            if ((this.fx != null)) {
                // arg is the InvokeCompletedEventArgs that InvokeAsync hands to the
                // SendOrPostCallback. Results, Error, Cancelled and UserState are copied across,
                // so a failed call shows up in Error and does not throw here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fx(this, new CreateNewSimpleAttachKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleAttachFromKU" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttachFromKU(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName) {
            // Invoke serializes the array by position against this method's parameter list. If two
            // strings here were swapped, each value would go out under the other's element with no
            // error on the client side. attachFileContent is sent as base64 text, which is about
            // 4/3 of the raw size; for example, a 3 MB file becomes roughly 4 MB of XML, plus the
            // rest of the envelope.
            object[] results = this.Invoke("CreateNewSimpleAttachFromKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName});
            // A server fault surfaces as a SoapException thrown from Invoke, so this line runs
            // only after a response was parsed. An empty result element arrives here as null
            // rather than as an exception.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewSimpleAttachFromKU(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, System.AsyncCallback callback, object asyncState) {
            // The Begin form reuses the metadata of the blocking method with the same name,
            // including the base64 mapping of attachFileContent. The callback is not marshalled to
            // the UI thread. asyncState comes back unchanged in IAsyncResult.AsyncState.
            return this.BeginInvoke("CreateNewSimpleAttachFromKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newAttachFileName,
                        transactionGuid,
                        attachFileContent,
                        isMainAttachment,
                        overWriteFileWithSameName}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewSimpleAttachFromKU(System.IAsyncResult asyncResult) {
            // EndInvoke waits for the call to finish and rethrows any failure that happened during
            // it. It must receive the IAsyncResult returned by BeginCreateNewSimpleAttachFromKU on
            // this instance.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachFromKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName) {
            // Passing null as userState means the completion carries a null UserState. Overlapping
            // calls made this way cannot be told apart by their state object.
            this.CreateNewSimpleAttachFromKUAsync(securityToken, parentKeyUnique, newAttachFileName, transactionGuid, attachFileContent, isMainAttachment, overWriteFileWithSameName, null);
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachFromKUAsync(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, object userState) {
            // The callback delegate is built on the first event-based call and then reused for
            // every later call on this instance.
            if ((this.CreateNewSimpleAttachFromKUOperationCompleted == null)) {
                this.CreateNewSimpleAttachFromKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachFromKUOperationCompleted);
            }
            // InvokeAsync runs the completion callback through the synchronization context that is
            // current when the call starts. Under Windows Forms, a call started on the UI thread
            // therefore completes on the UI thread, and the handler may touch controls.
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
            // When fy is null, the outcome of the call is discarded, including any Error it
            // carried.
            if ((this.fy != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fy(this, new CreateNewSimpleAttachFromKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleAttachFr" +
            "omKUNew", RequestElementName="CreateNewSimpleAttachFromKUNew", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseElementName="CreateNewSimpleAttachFromKUNewResponse", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("CreateNewSimpleAttachFromKUNewResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="CreateNewSimpleAttachFromKU1")]
        public WsResultData CreateNewSimpleAttachFromKU(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved) {
            // This overload shares its C# name with the seven-argument one, so it is sent under
            // the message name CreateNewSimpleAttachFromKU1. The string given to Invoke must match
            // that MessageName, or the proxy cannot find this method's metadata. On the wire the
            // request element is still CreateNewSimpleAttachFromKUNew and the result element
            // CreateNewSimpleAttachFromKUNewResult, as the attributes above set them.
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
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewSimpleAttachFromKU1(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved, System.AsyncCallback callback, object asyncState) {
            // The Begin/End and Async forms reach the ten-argument operation only through the name
            // CreateNewSimpleAttachFromKU1. The plain name would select the seven-argument
            // operation, which has no slots for isForFE, hasToBeSigned and hasToBeConserved.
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
        
        /// <remarks/>
        public WsResultData EndCreateNewSimpleAttachFromKU1(System.IAsyncResult asyncResult) {
            // Only an IAsyncResult from BeginCreateNewSimpleAttachFromKU1 belongs here; EndInvoke
            // rethrows any failure from that call.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachFromKU1Async(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved) {
            // A null userState leaves UserState null in the completion args.
            this.CreateNewSimpleAttachFromKU1Async(securityToken, parentKeyUnique, newAttachFileName, transactionGuid, attachFileContent, isMainAttachment, overWriteFileWithSameName, isForFE, hasToBeSigned, hasToBeConserved, null);
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachFromKU1Async(string securityToken, string parentKeyUnique, string newAttachFileName, string transactionGuid, byte[] attachFileContent, bool isMainAttachment, bool overWriteFileWithSameName, bool isForFE, bool hasToBeSigned, bool hasToBeConserved, object userState) {
            // The delegate is created once per instance and shared by every later call to either
            // overload.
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
            // When fz is null, nothing is built or called, and a failure of the ten-argument call
            // goes unseen.
            if ((this.fz != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.fz(this, new CreateNewSimpleAttachFromKU1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewSimpleAttachKe" +
            "yLinkKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewSimpleAttachKeyLinkKU(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, out System.Guid newIstanceAttachCreatedId) {
            // newKeyLinkRequested is an int, so a value is always sent; zero goes out as 0, never
            // as an omitted element.
            object[] results = this.Invoke("CreateNewSimpleAttachKeyLinkKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newKeyLinkRequested,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod});
            // results[0] always holds the return value, and out parameters follow in declaration
            // order, so the new attachment id sits at index 1.
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewSimpleAttachKeyLinkKU(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, System.AsyncCallback callback, object asyncState) {
            // The Guid of the created attachment is not available until
            // EndCreateNewSimpleAttachKeyLinkKU.
            return this.BeginInvoke("CreateNewSimpleAttachKeyLinkKU", new object[] {
                        securityToken,
                        parentKeyUnique,
                        newKeyLinkRequested,
                        newAttachFileName,
                        attachFileContent,
                        isDigitalSigned,
                        useAttachedSignMethod}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndCreateNewSimpleAttachKeyLinkKU(System.IAsyncResult asyncResult, out System.Guid newIstanceAttachCreatedId) {
            object[] results = this.EndInvoke(asyncResult);
            // Same layout as the blocking call: index 0 is the result and index 1 the Guid of the
            // created attachment. The Begin form has no out parameter, so this is the only place
            // the id is read.
            newIstanceAttachCreatedId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachKeyLinkKUAsync(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod) {
            // A null userState leaves UserState null in the completion args.
            this.CreateNewSimpleAttachKeyLinkKUAsync(securityToken, parentKeyUnique, newKeyLinkRequested, newAttachFileName, attachFileContent, isDigitalSigned, useAttachedSignMethod, null);
        }
        
        /// <remarks/>
        public void CreateNewSimpleAttachKeyLinkKUAsync(string securityToken, string parentKeyUnique, int newKeyLinkRequested, string newAttachFileName, byte[] attachFileContent, bool isDigitalSigned, bool useAttachedSignMethod, object userState) {
            // The delegate is built once and reused.
            if ((this.CreateNewSimpleAttachKeyLinkKUOperationCompleted == null)) {
                this.CreateNewSimpleAttachKeyLinkKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewSimpleAttachKeyLinkKUOperationCompleted);
            }
            // The event-based form has no out parameter either; the id reaches the completion only
            // inside the results array, after the return value.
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
            // When ga is null, the results array holding the new attachment id is discarded along
            // with any error.
            if ((this.ga != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ga(this, new CreateNewSimpleAttachKeyLinkKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionByTypeName" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByTypeName(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute) {
            // objIstanceNewDataXml is a string, so any markup in it is escaped and sent as text
            // content, not as child elements of the request.
            object[] results = this.Invoke("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionTypeNameToExecute});
            // A SOAP fault throws before this cast, so the value here comes from a parsed
            // response.
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionByTypeName(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionTypeNameToExecute}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionByTypeName(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the matching BeginExecuteActionByTypeName.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionByTypeNameAsync(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute) {
            this.ExecuteActionByTypeNameAsync(securityToken, objIstanceNewDataXml, actionTypeNameToExecute, null);
        }
        
        /// <remarks/>
        public void ExecuteActionByTypeNameAsync(string securityToken, string objIstanceNewDataXml, string actionTypeNameToExecute, object userState) {
            // The delegate is created on first use and reused.
            if ((this.ExecuteActionByTypeNameOperationCompleted == null)) {
                this.ExecuteActionByTypeNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByTypeNameOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByTypeName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionTypeNameToExecute}, this.ExecuteActionByTypeNameOperationCompleted, userState);
        }
        
        private void OnExecuteActionByTypeNameOperationCompleted(object arg) {
            // When gb is null, the completion of ExecuteActionByTypeName is dropped.
            if ((this.gb != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gb(this, new ExecuteActionByTypeNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionByTypeNam" +
            "eKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByTypeNameKU(string securityToken, string keyUnique, string actionTypeNameToExecute) {
            // The KU form names the item by keyUnique instead of passing instance XML; the action
            // is still chosen by type name.
            object[] results = this.Invoke("ExecuteActionByTypeNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionTypeNameToExecute});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionByTypeNameKU(string securityToken, string keyUnique, string actionTypeNameToExecute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByTypeNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionTypeNameToExecute}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionByTypeNameKU(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the matching BeginExecuteActionByTypeNameKU.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionByTypeNameKUAsync(string securityToken, string keyUnique, string actionTypeNameToExecute) {
            this.ExecuteActionByTypeNameKUAsync(securityToken, keyUnique, actionTypeNameToExecute, null);
        }
        
        /// <remarks/>
        public void ExecuteActionByTypeNameKUAsync(string securityToken, string keyUnique, string actionTypeNameToExecute, object userState) {
            // The delegate is created on first use and reused.
            if ((this.ExecuteActionByTypeNameKUOperationCompleted == null)) {
                this.ExecuteActionByTypeNameKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByTypeNameKUOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByTypeNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionTypeNameToExecute}, this.ExecuteActionByTypeNameKUOperationCompleted, userState);
        }
        
        private void OnExecuteActionByTypeNameKUOperationCompleted(object arg) {
            // When gc is null, the completion of ExecuteActionByTypeNameKU is dropped.
            if ((this.gc != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gc(this, new ExecuteActionByTypeNameKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionName", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionName(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml) {
            // executeParameterXml, like objIstanceNewDataXml, is sent as escaped text inside its
            // own element.
            object[] results = this.Invoke("ExecuteActionName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionNameToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionName(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionName", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionNameToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionName(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the matching BeginExecuteActionName.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionNameAsync(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml) {
            this.ExecuteActionNameAsync(securityToken, objIstanceNewDataXml, actionNameToExecute, executeParameterXml, null);
        }
        
        /// <remarks/>
        public void ExecuteActionNameAsync(string securityToken, string objIstanceNewDataXml, string actionNameToExecute, string executeParameterXml, object userState) {
            // The delegate is created on first use and reused.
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
            // When gd is null, the completion of ExecuteActionName is dropped.
            if ((this.gd != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gd(this, new ExecuteActionNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionNameKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionNameKU(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml) {
            // The item is found by keyUnique; the action is chosen by name, with parameters given
            // as an XML string.
            object[] results = this.Invoke("ExecuteActionNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionNameToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionNameKU(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionNameKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionNameToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionNameKU(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the matching BeginExecuteActionNameKU.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionNameKUAsync(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml) {
            this.ExecuteActionNameKUAsync(securityToken, keyUnique, actionNameToExecute, executeParameterXml, null);
        }
        
        /// <remarks/>
        public void ExecuteActionNameKUAsync(string securityToken, string keyUnique, string actionNameToExecute, string executeParameterXml, object userState) {
            // The delegate is created on first use and reused.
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
            // When ge is null, the completion of ExecuteActionNameKU is dropped.
            if ((this.ge != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ge(this, new ExecuteActionNameKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionByActionId" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByActionId(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml) {
            // actionIdToExecute is a value type, so it is always present in the request and
            // serialized in the standard Guid text form.
            object[] results = this.Invoke("ExecuteActionByActionId", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionIdToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionByActionId(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByActionId", new object[] {
                        securityToken,
                        objIstanceNewDataXml,
                        actionIdToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionByActionId(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the matching BeginExecuteActionByActionId.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionByActionIdAsync(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml) {
            this.ExecuteActionByActionIdAsync(securityToken, objIstanceNewDataXml, actionIdToExecute, executeParameterXml, null);
        }
        
        /// <remarks/>
        public void ExecuteActionByActionIdAsync(string securityToken, string objIstanceNewDataXml, System.Guid actionIdToExecute, string executeParameterXml, object userState) {
            // The delegate is created on first use and reused.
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
            // When gf is null, the completion of ExecuteActionByActionId is dropped.
            if ((this.gf != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.gf(this, new ExecuteActionByActionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExecuteActionByActionId" +
            "KU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExecuteActionByActionIdKU(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml) {
            // The item is found by keyUnique and the action by Guid; the position of every value
            // must stay in parameter order.
            object[] results = this.Invoke("ExecuteActionByActionIdKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionIdToExecute,
                        executeParameterXml});
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteActionByActionIdKU(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteActionByActionIdKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionIdToExecute,
                        executeParameterXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExecuteActionByActionIdKU(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the matching BeginExecuteActionByActionIdKU.
            object[] results = this.EndInvoke(asyncResult);
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteActionByActionIdKUAsync(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml) {
            this.ExecuteActionByActionIdKUAsync(securityToken, keyUnique, actionIdToExecute, executeParameterXml, null);
        }
        
        /// <remarks/>
        public void ExecuteActionByActionIdKUAsync(string securityToken, string keyUnique, System.Guid actionIdToExecute, string executeParameterXml, object userState) {
            // The delegate is created on first use and reused by later calls on this instance.
            if ((this.ExecuteActionByActionIdKUOperationCompleted == null)) {
                this.ExecuteActionByActionIdKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteActionByActionIdKUOperationCompleted);
            }
            this.InvokeAsync("ExecuteActionByActionIdKU", new object[] {
                        securityToken,
                        keyUnique,
                        actionIdToExecute,
                        executeParameterXml}, this.ExecuteActionByActionIdKUOperationCompleted, userState);
        }
    }
}
