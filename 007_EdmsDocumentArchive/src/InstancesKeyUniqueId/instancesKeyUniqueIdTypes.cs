namespace EdmsDocumentArchive.InstancesKeyUniqueId {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class WsResultData {
        private WsResultStatus statusField;
        private string errorCodeField;
        private EADocMessageArg[] messageCollectionField;
        /// <remarks/>
        public WsResultStatus Status { get { return this.statusField; } set { this.statusField = value; } }
        /// <remarks/>
        public string ErrorCode { get { return this.errorCodeField; } set { this.errorCodeField = value; } }
        /// <remarks/>
        public EADocMessageArg[] MessageCollection { get { return this.messageCollectionField; } set { this.messageCollectionField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public enum WsResultStatus {
        /// <remarks/>
        OK,
        /// <remarks/>
        ERROR,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class EADocMessageArg {
        private string messageField;
        /// <remarks/>
        public string Message { get { return this.messageField; } set { this.messageField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class ChildLinkWSDC {
        private System.Guid objectIdField;
        private string objectNameField;
        private System.DateTime creationDateField;
        private System.DateTime modificationDateField;
        private long contentSizeField;
        /// <remarks/>
        public System.Guid ObjectId { get { return this.objectIdField; } set { this.objectIdField = value; } }
        /// <remarks/>
        public string ObjectName { get { return this.objectNameField; } set { this.objectNameField = value; } }
        /// <remarks/>
        public System.DateTime CreationDate { get { return this.creationDateField; } set { this.creationDateField = value; } }
        /// <remarks/>
        public System.DateTime ModificationDate { get { return this.modificationDateField; } set { this.modificationDateField = value; } }
        /// <remarks/>
        public long ContentSize { get { return this.contentSizeField; } set { this.contentSizeField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class DocErrorWSDC {
        private string keyUniqueField;
        private string fileToElaborateField;
        private string errorMessageField;
        /// <remarks/>
        public string KeyUnique { get { return this.keyUniqueField; } set { this.keyUniqueField = value; } }
        /// <remarks/>
        public string FileToElaborate { get { return this.fileToElaborateField; } set { this.fileToElaborateField = value; } }
        /// <remarks/>
        public string ErrorMessage { get { return this.errorMessageField; } set { this.errorMessageField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class DocSuspendedWSDC {
        private string keyUniqueField;
        private string fileToElaborateField;
        /// <remarks/>
        public string KeyUnique { get { return this.keyUniqueField; } set { this.keyUniqueField = value; } }
        /// <remarks/>
        public string FileToElaborate { get { return this.fileToElaborateField; } set { this.fileToElaborateField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public partial class InstanceObjectWSDC {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public enum EADocObjectStates {
        /// <remarks/>
        Active,
        /// <remarks/>
        Completed,
        /// <remarks/>
        Obsolete,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId")]
    public enum EAObjTypeVisualisation {
        /// <remarks/>
        Internal,
        /// <remarks/>
        External,
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExistKeyUniqueCompletedEventHandler(object sender, ExistKeyUniqueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExistKeyUniqueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExistKeyUniqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool keyUniqueFound { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public System.Guid[] objectInstanceIdList { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void IsDocumentSuspendedCompletedEventHandler(object sender, IsDocumentSuspendedCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsDocumentSuspendedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsDocumentSuspendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isSuspended { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public int nWaitingAttachments { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void IsDocumentSignedCompletedEventHandler(object sender, IsDocumentSignedCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsDocumentSignedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsDocumentSignedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isSignedForFE { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExistKeyUniqueSecBasedCompletedEventHandler(object sender, ExistKeyUniqueSecBasedCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExistKeyUniqueSecBasedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExistKeyUniqueSecBasedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool keyUniqueFound { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public System.Guid[] objectInstanceIdList { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewActivityCompletedEventHandler(object sender, CreateNewActivityCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewActivityCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewActivityCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid resActivityId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDetailsIstanceInternalXmlFormatCompletedEventHandler(object sender, GetDetailsIstanceInternalXmlFormatCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailsIstanceInternalXmlFormatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetailsIstanceInternalXmlFormatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public string istanceDataXmlFormat { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDetailsIstanceInternalXmlFormatKUCompletedEventHandler(object sender, GetDetailsIstanceInternalXmlFormatKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailsIstanceInternalXmlFormatKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetailsIstanceInternalXmlFormatKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public string istanceDataXmlFormat { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDetailsIstanceContentCompletedEventHandler(object sender, GetDetailsIstanceContentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailsIstanceContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetailsIstanceContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public byte[] istanceContent { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
        /// <remarks/>
        public string fileName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public bool isDigitalSigned { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <remarks/>
        public bool useDigitalSignAttachMode { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[4])); } }
        /// <remarks/>
        public long contentSize { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[5])); } }
        /// <remarks/>
        public bool isModifiable { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[6])); } }
        /// <remarks/>
        public bool isActive { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[7])); } }
        /// <remarks/>
        public bool isCompleted { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[8])); } }
        /// <remarks/>
        public bool isObsolete { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[9])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDetailsIstanceContentKUCompletedEventHandler(object sender, GetDetailsIstanceContentKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailsIstanceContentKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetailsIstanceContentKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public byte[] istanceContent { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[1])); } }
        /// <remarks/>
        public string fileName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public bool isDigitalSigned { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <remarks/>
        public bool useDigitalSignAttachMode { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[4])); } }
        /// <remarks/>
        public long contentSize { get { this.RaiseExceptionIfNecessary(); return ((long)(this.results[5])); } }
        /// <remarks/>
        public bool isModifiable { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[6])); } }
        /// <remarks/>
        public bool isActive { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[7])); } }
        /// <remarks/>
        public bool isCompleted { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[8])); } }
        /// <remarks/>
        public bool isObsolete { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[9])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDetailsIstanceKUCompletedEventHandler(object sender, GetDetailsIstanceKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailsIstanceKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetailsIstanceKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isModifiable { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public bool isActive { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        /// <remarks/>
        public bool isCompleted { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <remarks/>
        public bool isObsolete { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[4])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDetailsIstanceExtKUCompletedEventHandler(object sender, GetDetailsIstanceExtKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDetailsIstanceExtKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDetailsIstanceExtKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public InstanceObjectWSDC extractedObject { get { this.RaiseExceptionIfNecessary(); return ((InstanceObjectWSDC)(this.results[1])); } }
        /// <remarks/>
        public string sXMLSerialized { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetCheckOutStatusCompletedEventHandler(object sender, GetCheckOutStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCheckOutStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCheckOutStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isCheckedOut { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public string checkedOutUser { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public System.DateTime checkedOutTime { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <remarks/>
        public string checkedOutDescription { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetCheckOutStatusKUCompletedEventHandler(object sender, GetCheckOutStatusKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCheckOutStatusKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCheckOutStatusKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isCheckedOut { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public string checkedOutUser { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public System.DateTime checkedOutTime { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <remarks/>
        public string checkedOutDescription { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetAttachCheckOutStatusCompletedEventHandler(object sender, GetAttachCheckOutStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAttachCheckOutStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAttachCheckOutStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isCheckedOut { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public string checkedOutUser { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public System.DateTime checkedOutTime { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <remarks/>
        public string checkedOutDescription { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetAttachCheckOutStatusKUCompletedEventHandler(object sender, GetAttachCheckOutStatusKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAttachCheckOutStatusKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetAttachCheckOutStatusKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool isCheckedOut { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public string checkedOutUser { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public System.DateTime checkedOutTime { get { this.RaiseExceptionIfNecessary(); return ((System.DateTime)(this.results[3])); } }
        /// <remarks/>
        public string checkedOutDescription { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetInfoLogAndSuspendedCompletedEventHandler(object sender, GetInfoLogAndSuspendedCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInfoLogAndSuspendedCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInfoLogAndSuspendedCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public DocErrorWSDC[] errorDocuments { get { this.RaiseExceptionIfNecessary(); return ((DocErrorWSDC[])(this.results[1])); } }
        /// <remarks/>
        public DocSuspendedWSDC[] suspendedDocuments { get { this.RaiseExceptionIfNecessary(); return ((DocSuspendedWSDC[])(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeleteTransactionCompletedEventHandler(object sender, DeleteTransactionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteTransactionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteTransactionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void IsDocumentInErrorStateCompletedEventHandler(object sender, IsDocumentInErrorStateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsDocumentInErrorStateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal IsDocumentInErrorStateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool bResult { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDocumentAttachListByKeyUniqueCompletedEventHandler(object sender, GetDocumentAttachListByKeyUniqueCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentAttachListByKeyUniqueCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentAttachListByKeyUniqueCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public ChildLinkWSDC[] attachList { get { this.RaiseExceptionIfNecessary(); return ((ChildLinkWSDC[])(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetInstanceOpenUrlCompletedEventHandler(object sender, GetInstanceOpenUrlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetInstanceOpenUrlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetInstanceOpenUrlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public string openUrl { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeleteIstanceCompletedEventHandler(object sender, DeleteIstanceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteIstanceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteIstanceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeleteIstanceKUCompletedEventHandler(object sender, DeleteIstanceKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteIstanceKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteIstanceKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeleteIstanceAttachCompletedEventHandler(object sender, DeleteIstanceAttachCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteIstanceAttachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteIstanceAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeleteIstanceAttachKUCompletedEventHandler(object sender, DeleteIstanceAttachKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteIstanceAttachKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteIstanceAttachKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeleteAttachmentByNameKUCompletedEventHandler(object sender, DeleteAttachmentByNameKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteAttachmentByNameKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeleteAttachmentByNameKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ChangeAttachmentNameCompletedEventHandler(object sender, ChangeAttachmentNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ChangeAttachmentNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ChangeAttachmentNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewCompletedEventHandler(object sender, CreateNewCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceCreatedID { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewWithAttachCompletedEventHandler(object sender, CreateNewWithAttachCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewWithAttachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewWithAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceCreatedID { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
        /// <remarks/>
        public System.Guid newAttachCreatedID { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewInParentCompletedEventHandler(object sender, CreateNewInParentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewInParentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewInParentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceCreatedID { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewInParentKUCompletedEventHandler(object sender, CreateNewInParentKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewInParentKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewInParentKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceCreatedID { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewSimpleAttachCompletedEventHandler(object sender, CreateNewSimpleAttachCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewSimpleAttachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewSimpleAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceAttachCreatedId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewSimpleAttachKUCompletedEventHandler(object sender, CreateNewSimpleAttachKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewSimpleAttachKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewSimpleAttachKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceAttachCreatedId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewSimpleAttachFromKUCompletedEventHandler(object sender, CreateNewSimpleAttachFromKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewSimpleAttachFromKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewSimpleAttachFromKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewSimpleAttachFromKU1CompletedEventHandler(object sender, CreateNewSimpleAttachFromKU1CompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewSimpleAttachFromKU1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewSimpleAttachFromKU1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void CreateNewSimpleAttachKeyLinkKUCompletedEventHandler(object sender, CreateNewSimpleAttachKeyLinkKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateNewSimpleAttachKeyLinkKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal CreateNewSimpleAttachKeyLinkKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid newIstanceAttachCreatedId { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteActionByTypeNameCompletedEventHandler(object sender, ExecuteActionByTypeNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteActionByTypeNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteActionByTypeNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteActionByTypeNameKUCompletedEventHandler(object sender, ExecuteActionByTypeNameKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteActionByTypeNameKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteActionByTypeNameKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteActionNameCompletedEventHandler(object sender, ExecuteActionNameCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteActionNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteActionNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteActionNameKUCompletedEventHandler(object sender, ExecuteActionNameKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteActionNameKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteActionNameKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteActionByActionIdCompletedEventHandler(object sender, ExecuteActionByActionIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteActionByActionIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteActionByActionIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteActionByActionIdKUCompletedEventHandler(object sender, ExecuteActionByActionIdKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteActionByActionIdKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteActionByActionIdKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void UpdateDetailsIstanceInternalXmlFormatCompletedEventHandler(object sender, UpdateDetailsIstanceInternalXmlFormatCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateDetailsIstanceInternalXmlFormatCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDetailsIstanceInternalXmlFormatCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void UpdateDetailsIstanceExternalXmlCompletedEventHandler(object sender, UpdateDetailsIstanceExternalXmlCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateDetailsIstanceExternalXmlCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDetailsIstanceExternalXmlCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void UpdateDetailsIstanceExternalXmlKUCompletedEventHandler(object sender, UpdateDetailsIstanceExternalXmlKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateDetailsIstanceExternalXmlKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal UpdateDetailsIstanceExternalXmlKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIstanceStatusCompletedEventHandler(object sender, SetIstanceStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetIstanceStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetIstanceStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIstanceStatusKUCompletedEventHandler(object sender, SetIstanceStatusKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetIstanceStatusKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetIstanceStatusKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIstanceDetailsCompletedEventHandler(object sender, SetIstanceDetailsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetIstanceDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetIstanceDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetIstanceDetailsKUCompletedEventHandler(object sender, SetIstanceDetailsKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetIstanceDetailsKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetIstanceDetailsKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetContentCompletedEventHandler(object sender, SetContentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetContentKUCompletedEventHandler(object sender, SetContentKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetContentKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetContentKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetCheckOutStatusCompletedEventHandler(object sender, SetCheckOutStatusCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCheckOutStatusCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetCheckOutStatusCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetCheckOutStatusKUCompletedEventHandler(object sender, SetCheckOutStatusKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCheckOutStatusKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetCheckOutStatusKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetCheckOutStatusAttachCompletedEventHandler(object sender, SetCheckOutStatusAttachCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCheckOutStatusAttachCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetCheckOutStatusAttachCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetCheckOutStatusAttachKUCompletedEventHandler(object sender, SetCheckOutStatusAttachKUCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetCheckOutStatusAttachKUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetCheckOutStatusAttachKUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void RequestObjectUserValidateCompletedEventHandler(object sender, RequestObjectUserValidateCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RequestObjectUserValidateCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RequestObjectUserValidateCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public bool validated { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void RootIstancesIdCompletedEventHandler(object sender, RootIstancesIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RootIstancesIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RootIstancesIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void RootPraticsIstancesIdCompletedEventHandler(object sender, RootPraticsIstancesIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RootPraticsIstancesIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RootPraticsIstancesIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void RootDocumentsIstancesIdCompletedEventHandler(object sender, RootDocumentsIstancesIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RootDocumentsIstancesIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RootDocumentsIstancesIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void RootAttachIstancesIdCompletedEventHandler(object sender, RootAttachIstancesIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RootAttachIstancesIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal RootAttachIstancesIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void ExecuteCommandCompletedEventHandler(object sender, ExecuteCommandCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExecuteCommandCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal ExecuteCommandCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetCurrentEDocVersionCompletedEventHandler(object sender, GetCurrentEDocVersionCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentEDocVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrentEDocVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public System.Version eDocCurrentVersion { get { this.RaiseExceptionIfNecessary(); return ((System.Version)(this.results[1])); } }
        /// <remarks/>
        public int majorRel { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[2])); } }
        /// <remarks/>
        public int minorRel { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[3])); } }
        /// <remarks/>
        public int buildNumber { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[4])); } }
        /// <remarks/>
        public int revision { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[5])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetCurrentEDocConfigCompletedEventHandler(object sender, GetCurrentEDocConfigCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentEDocConfigCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrentEDocConfigCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public string Result { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void TestServiceCompletedEventHandler(object sender, TestServiceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TestServiceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TestServiceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public int Result { get { this.RaiseExceptionIfNecessary(); return ((int)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetCurrentBrandDataCompletedEventHandler(object sender, GetCurrentBrandDataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetCurrentBrandDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetCurrentBrandDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public string brandCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <remarks/>
        public string brandCodeName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public string brandProdCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
        /// <remarks/>
        public string brandProdName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[5])); } }
        /// <remarks/>
        public string userMessages { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[6])); } }
        /// <remarks/>
        public string errorCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[7])); } }
    }

}
