namespace EdmsDocumentArchive.InstancesKeyUniqueId {
    using System.Xml.Serialization;
    
    
    public partial class instancesKeyUniqueId : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public System.IAsyncResult BeginIsDocumentSuspended(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke finds the method named IsDocumentSuspended on this class by this string.
            // It reads that method's SOAP attribute and parameter names to build the request. The
            // string must match the name exactly, and renaming the method breaks every Begin, End
            // and Async variant of the call.
            return this.BeginInvoke("IsDocumentSuspended", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndIsDocumentSuspended(System.IAsyncResult asyncResult, out bool isSuspended, out int nWaitingAttachments) {
            // EndInvoke waits for the call to finish and rethrows any SOAP fault or transport
            // error here. The out values below are therefore assigned only when the call
            // succeeded.
            object[] results = this.EndInvoke(asyncResult);
            // Slot 0 always holds the WsResultData return value, and out values follow in
            // declaration order, so isSuspended is slot 1 and nWaitingAttachments is slot 2. These
            // unboxing casts throw if a slot holds null or a boxed value of another type.
            isSuspended = ((bool)(results[1]));
            nWaitingAttachments = ((int)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void IsDocumentSuspendedAsync(string securityToken, string keyUnique) {
            // Forwards with a null userState, so the completed event reports null as UserState.
            this.IsDocumentSuspendedAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void IsDocumentSuspendedAsync(string securityToken, string keyUnique, object userState) {
            // The completion delegate is created once, on first use, and reused by every later
            // call on this instance.
            if ((this.IsDocumentSuspendedOperationCompleted == null)) {
                this.IsDocumentSuspendedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDocumentSuspendedOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so a call started on the
            // Windows Forms UI thread raises its completed event back on that thread. userState is
            // handed back in the event args to tell overlapping calls apart. The base class
            // rejects a non-null userState that a still-pending call is already using.
            this.InvokeAsync("IsDocumentSuspended", new object[] {
                        securityToken,
                        keyUnique}, this.IsDocumentSuspendedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class once the asynchronous call
        /// ends, through the captured context.
        /// </summary>
        private void OnIsDocumentSuspendedOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.IsDocumentSuspendedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the same layout as the synchronous call, with slot 0 the
                // WsResultData and out values after it. Error and Cancelled are passed through
                // unchanged, so subscribers must check them before reading results.
                this.IsDocumentSuspendedCompleted(this, new IsDocumentSuspendedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/IsDocumentSigned" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData IsDocumentSigned(string securityToken, string keyUnique, out bool isSignedForFE) {
            // Only the in parameters are sent, in signature order, and out parameters travel back
            // in the response. With the wrapped literal style, each parameter name becomes an
            // element name in the message, so renaming securityToken or keyUnique changes what the
            // service receives.
            object[] results = this.Invoke("IsDocumentSigned", new object[] {
                        securityToken,
                        keyUnique});
            // isSignedForFE is the only out value, so it sits in slot 1 right after the
            // WsResultData.
            isSignedForFE = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsDocumentSigned(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name and argument order as the synchronous IsDocumentSigned,
            // which supplies the SOAP action and namespaces.
            return this.BeginInvoke("IsDocumentSigned", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndIsDocumentSigned(System.IAsyncResult asyncResult, out bool isSignedForFE) {
            // Reads the same slots as the synchronous call, and rethrows here if the call failed.
            object[] results = this.EndInvoke(asyncResult);
            isSignedForFE = ((bool)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void IsDocumentSignedAsync(string securityToken, string keyUnique) {
            this.IsDocumentSignedAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void IsDocumentSignedAsync(string securityToken, string keyUnique, object userState) {
            if ((this.IsDocumentSignedOperationCompleted == null)) {
                this.IsDocumentSignedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsDocumentSignedOperationCompleted);
            }
            // Same rules as the other async starters: completion is marshalled to the caller's
            // context, and userState must not clash with a pending call.
            this.InvokeAsync("IsDocumentSigned", new object[] {
                        securityToken,
                        keyUnique}, this.IsDocumentSignedOperationCompleted, userState);
        }
        
        private void OnIsDocumentSignedOperationCompleted(object arg) {
            if ((this.IsDocumentSignedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Skipped when nobody subscribes, so the result of IsDocumentSigned is lost.
                this.IsDocumentSignedCompleted(this, new IsDocumentSignedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/ExistKeyUniqueSecBa" +
            "sed", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData ExistKeyUniqueSecBased(string securityToken, string keyUnique, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            // Sends the same two arguments as the other key-based checks, and the response carries
            // two out values after the WsResultData.
            object[] results = this.Invoke("ExistKeyUniqueSecBased", new object[] {
                        securityToken,
                        keyUnique});
            // keyUniqueFound is slot 1 and objectInstanceIdList is slot 2, in declaration order.
            keyUniqueFound = ((bool)(results[1]));
            // A reference cast lets null through, so objectInstanceIdList can come back null where
            // the bool cast above would throw.
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExistKeyUniqueSecBased(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExistKeyUniqueSecBased", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndExistKeyUniqueSecBased(System.IAsyncResult asyncResult, out bool keyUniqueFound, out System.Guid[] objectInstanceIdList) {
            // Keep these casts in step with the synchronous method: a changed out list there
            // shifts every slot here.
            object[] results = this.EndInvoke(asyncResult);
            keyUniqueFound = ((bool)(results[1]));
            objectInstanceIdList = ((System.Guid[])(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void ExistKeyUniqueSecBasedAsync(string securityToken, string keyUnique) {
            this.ExistKeyUniqueSecBasedAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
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
                // The Guid array reaches subscribers inside Results, in the same slot 2 as the
                // synchronous call.
                this.ExistKeyUniqueSecBasedCompleted(this, new ExistKeyUniqueSecBasedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/CreateNewActivity" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData CreateNewActivity(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, out System.Guid resActivityId) {
            // The eight values must stay in the same order as the method's in parameters, because
            // position maps each value to its parameter. activityExecDateTime is written as an
            // xs:dateTime, and its Kind decides whether a UTC marker, a local offset or no offset
            // goes on the wire. paramsDataTableXml is a plain string, so its XML travels as
            // escaped text inside one element, not as nested elements.
            object[] results = this.Invoke("CreateNewActivity", new object[] {
                        securityToken,
                        keyUnique,
                        activityType,
                        extActivityId,
                        activityTitle,
                        activityDescr,
                        activityExecDateTime,
                        paramsDataTableXml});
            // Guid is a value type, so this unboxing throws if slot 1 is null or holds another
            // type.
            resActivityId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCreateNewActivity(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, System.AsyncCallback callback, object asyncState) {
            // Must pass the same eight values in the same order as the synchronous
            // CreateNewActivity, or the wrong values land in the wrong elements.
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
        
        /// <remarks/>
        public WsResultData EndCreateNewActivity(System.IAsyncResult asyncResult, out System.Guid resActivityId) {
            // Only resActivityId follows the WsResultData here.
            object[] results = this.EndInvoke(asyncResult);
            resActivityId = ((System.Guid)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void CreateNewActivityAsync(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml) {
            this.CreateNewActivityAsync(securityToken, keyUnique, activityType, extActivityId, activityTitle, activityDescr, activityExecDateTime, paramsDataTableXml, null);
        }
        
        /// <remarks/>
        public void CreateNewActivityAsync(string securityToken, string keyUnique, int activityType, string extActivityId, string activityTitle, string activityDescr, System.DateTime activityExecDateTime, string paramsDataTableXml, object userState) {
            if ((this.CreateNewActivityOperationCompleted == null)) {
                this.CreateNewActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateNewActivityOperationCompleted);
            }
            // Same argument order again, and the completed event receives resActivityId in slot 1
            // of Results.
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanceIn" +
            "ternalXmlFormat", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceInternalXmlFormat(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest, out string istanceDataXmlFormat) {
            // visualizationTypeRequest is serialized as the name of its enum member, not its
            // number, so both sides must share the member names. This variant identifies the
            // instance by objIstanceXml, a string holding XML that is sent as escaped text.
            object[] results = this.Invoke("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceXml,
                        visualizationTypeRequest});
            // The requested view comes back as a string of XML in slot 1. It is handed over
            // without parsing.
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceInternalXmlFormat(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceInternalXmlFormat", new object[] {
                        securityToken,
                        objIstanceXml,
                        visualizationTypeRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDetailsIstanceInternalXmlFormat(System.IAsyncResult asyncResult, out string istanceDataXmlFormat) {
            // Same single out value as the synchronous call, in slot 1.
            object[] results = this.EndInvoke(asyncResult);
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetailsIstanceInternalXmlFormatAsync(string securityToken, string objIstanceXml, EAObjTypeVisualisation visualizationTypeRequest) {
            this.GetDetailsIstanceInternalXmlFormatAsync(securityToken, objIstanceXml, visualizationTypeRequest, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanceIn" +
            "ternalXmlFormatKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceInternalXmlFormatKU(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest, out string istanceDataXmlFormat) {
            // The KU variant identifies the instance by keyUnique instead of objIstanceXml. Its
            // response has the same shape, so the same slot is read.
            object[] results = this.Invoke("GetDetailsIstanceInternalXmlFormatKU", new object[] {
                        securityToken,
                        keyUnique,
                        visualizationTypeRequest});
            // istanceDataXmlFormat is taken from slot 1 by a reference cast, which lets null
            // through.
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceInternalXmlFormatKU(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceInternalXmlFormatKU", new object[] {
                        securityToken,
                        keyUnique,
                        visualizationTypeRequest}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDetailsIstanceInternalXmlFormatKU(System.IAsyncResult asyncResult, out string istanceDataXmlFormat) {
            // Kept identical in layout to the synchronous KU call.
            object[] results = this.EndInvoke(asyncResult);
            istanceDataXmlFormat = ((string)(results[1]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetailsIstanceInternalXmlFormatKUAsync(string securityToken, string keyUnique, EAObjTypeVisualisation visualizationTypeRequest) {
            this.GetDetailsIstanceInternalXmlFormatKUAsync(securityToken, keyUnique, visualizationTypeRequest, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanceCo" +
            "ntent", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceContent(string securityToken, string objIstanceXml, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            // The response carries nine out values after the WsResultData. The base64Binary
            // mapping makes istanceContent a base64-encoded element that is decoded into one byte
            // array held wholly in memory.
            object[] results = this.Invoke("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        objIstanceXml});
            // Slots 1 to 9 follow the out parameter order exactly: content, file name, the two
            // signing flags, size, then the four state flags. Reordering the out parameters
            // without reordering these reads assigns values to the wrong variables.
            istanceContent = ((byte[])(results[1]));
            fileName = ((string)(results[2]));
            isDigitalSigned = ((bool)(results[3]));
            useDigitalSignAttachMode = ((bool)(results[4]));
            // contentSize is boxed as a long, so unboxing it straight to int would throw. Cast to
            // long first and narrow afterwards. The value comes from the service as its own
            // element, apart from istanceContent.
            contentSize = ((long)(results[5]));
            isModifiable = ((bool)(results[6]));
            isActive = ((bool)(results[7]));
            isCompleted = ((bool)(results[8]));
            isObsolete = ((bool)(results[9]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceContent(string securityToken, string objIstanceXml, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceContent", new object[] {
                        securityToken,
                        objIstanceXml}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDetailsIstanceContent(System.IAsyncResult asyncResult, out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            object[] results = this.EndInvoke(asyncResult);
            // Same nine-slot layout as the synchronous GetDetailsIstanceContent, and it rethrows
            // here if the call failed.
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
        public void GetDetailsIstanceContentAsync(string securityToken, string objIstanceXml) {
            this.GetDetailsIstanceContentAsync(securityToken, objIstanceXml, null);
        }
        
        /// <remarks/>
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
                // The event args wrap the whole nine-value Results array, so subscribers read the
                // same slot order.
                this.GetDetailsIstanceContentCompleted(this, new GetDetailsIstanceContentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanceCo" +
            "ntentKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceContentKU(string securityToken, string keyUnique, int keyLink, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] istanceContent, out string fileName, out bool isDigitalSigned, out bool useDigitalSignAttachMode, out long contentSize, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            // Adds keyLink as a third argument after keyUnique. The order matters because position
            // maps each value to its parameter.
            object[] results = this.Invoke("GetDetailsIstanceContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink});
            // The output layout is the same as GetDetailsIstanceContent, slots 1 to 9.
            istanceContent = ((byte[])(results[1]));
            fileName = ((string)(results[2]));
            isDigitalSigned = ((bool)(results[3]));
            useDigitalSignAttachMode = ((bool)(results[4]));
            // Same long-typed slot as the non-KU variant, so it must be unboxed as long.
            contentSize = ((long)(results[5]));
            isModifiable = ((bool)(results[6]));
            isActive = ((bool)(results[7]));
            isCompleted = ((bool)(results[8]));
            isObsolete = ((bool)(results[9]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceContentKU(string securityToken, string keyUnique, int keyLink, System.AsyncCallback callback, object asyncState) {
            // The three arguments keep the same order as the synchronous
            // GetDetailsIstanceContentKU.
            return this.BeginInvoke("GetDetailsIstanceContentKU", new object[] {
                        securityToken,
                        keyUnique,
                        keyLink}, callback, asyncState);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public void GetDetailsIstanceContentKUAsync(string securityToken, string keyUnique, int keyLink) {
            this.GetDetailsIstanceContentKUAsync(securityToken, keyUnique, keyLink, null);
        }
        
        /// <remarks/>
        public void GetDetailsIstanceContentKUAsync(string securityToken, string keyUnique, int keyLink, object userState) {
            if ((this.GetDetailsIstanceContentKUOperationCompleted == null)) {
                this.GetDetailsIstanceContentKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceContentKUOperationCompleted);
            }
            // keyLink travels as an int element, and completion follows the shared async rules on
            // context and userState.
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanceKU" +
            "", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceKU(string securityToken, string keyUnique, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            // Returns only the four state flags, without content, in slots 1 to 4.
            object[] results = this.Invoke("GetDetailsIstanceKU", new object[] {
                        securityToken,
                        keyUnique});
            // Each flag is unboxed from its own slot, so a null in any slot throws before the
            // later flags are read.
            isModifiable = ((bool)(results[1]));
            isActive = ((bool)(results[2]));
            isCompleted = ((bool)(results[3]));
            isObsolete = ((bool)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDetailsIstanceKU(System.IAsyncResult asyncResult, out bool isModifiable, out bool isActive, out bool isCompleted, out bool isObsolete) {
            // Same four-flag layout as the synchronous GetDetailsIstanceKU.
            object[] results = this.EndInvoke(asyncResult);
            isModifiable = ((bool)(results[1]));
            isActive = ((bool)(results[2]));
            isCompleted = ((bool)(results[3]));
            isObsolete = ((bool)(results[4]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetailsIstanceKUAsync(string securityToken, string keyUnique) {
            this.GetDetailsIstanceKUAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId/GetDetailsIstanceEx" +
            "tKU", RequestNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", ResponseNamespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WsResultData GetDetailsIstanceExtKU(string securityToken, string keyUnique, out InstanceObjectWSDC extractedObject, out string sXMLSerialized) {
            // Returns the instance both as an InstanceObjectWSDC and as a separate XML string, in
            // slots 1 and 2.
            object[] results = this.Invoke("GetDetailsIstanceExtKU", new object[] {
                        securityToken,
                        keyUnique});
            // Both casts here are reference casts, so either value can arrive as null without
            // throwing.
            extractedObject = ((InstanceObjectWSDC)(results[1]));
            sXMLSerialized = ((string)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDetailsIstanceExtKU(string securityToken, string keyUnique, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDetailsIstanceExtKU", new object[] {
                        securityToken,
                        keyUnique}, callback, asyncState);
        }
        
        /// <remarks/>
        public WsResultData EndGetDetailsIstanceExtKU(System.IAsyncResult asyncResult, out InstanceObjectWSDC extractedObject, out string sXMLSerialized) {
            // Reads the same two slots as the synchronous GetDetailsIstanceExtKU.
            object[] results = this.EndInvoke(asyncResult);
            extractedObject = ((InstanceObjectWSDC)(results[1]));
            sXMLSerialized = ((string)(results[2]));
            return ((WsResultData)(results[0]));
        }
        
        /// <remarks/>
        public void GetDetailsIstanceExtKUAsync(string securityToken, string keyUnique) {
            this.GetDetailsIstanceExtKUAsync(securityToken, keyUnique, null);
        }
        
        /// <remarks/>
        public void GetDetailsIstanceExtKUAsync(string securityToken, string keyUnique, object userState) {
            if ((this.GetDetailsIstanceExtKUOperationCompleted == null)) {
                this.GetDetailsIstanceExtKUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDetailsIstanceExtKUOperationCompleted);
            }
            // Completion is marshalled to the calling context, and both values reach subscribers
            // through Results.
            this.InvokeAsync("GetDetailsIstanceExtKU", new object[] {
                        securityToken,
                        keyUnique}, this.GetDetailsIstanceExtKUOperationCompleted, userState);
        }
        
        private void OnGetDetailsIstanceExtKUOperationCompleted(object arg) {
            if ((this.GetDetailsIstanceExtKUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Skipped when no handler is attached, which drops the extracted object and any
                // error.
                this.GetDetailsIstanceExtKUCompleted(this, new GetDetailsIstanceExtKUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
