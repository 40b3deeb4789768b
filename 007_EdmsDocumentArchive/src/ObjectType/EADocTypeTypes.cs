namespace EdmsDocumentArchive.ObjectType {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2558.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docvendor.example/webservices/edoc/EADocType")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docvendor.example/webservices/edoc/EADocType")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.docvendor.example/webservices/edoc/EADocType")]
    public partial class EADocMessageArg {
        private string messageField;
        /// <remarks/>
        public string Message { get { return this.messageField; } set { this.messageField = value; } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetOptionalAttachmentModelCompletedEventHandler(object sender, GetOptionalAttachmentModelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetOptionalAttachmentModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOptionalAttachmentModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid[] attachmentsGuid { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[1])); } }
        /// <remarks/>
        public string[] attachmentsName { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[2])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetFullAttachmentModelsCompletedEventHandler(object sender, GetFullAttachmentModelsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFullAttachmentModelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetFullAttachmentModelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public System.Guid[] attachmentsGuid { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[1])); } }
        /// <remarks/>
        public string[] attachmentsName { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[2])); } }
        /// <remarks/>
        public System.Guid[] docTypeIstCategory { get { this.RaiseExceptionIfNecessary(); return ((System.Guid[])(this.results[3])); } }
        /// <remarks/>
        public string[] docTypeName { get { this.RaiseExceptionIfNecessary(); return ((string[])(this.results[4])); } }
        /// <remarks/>
        public bool[] optionalFlags { get { this.RaiseExceptionIfNecessary(); return ((bool[])(this.results[5])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetTypePrintModelsCompletedEventHandler(object sender, GetTypePrintModelsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTypePrintModelsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetTypePrintModelsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
        /// <remarks/>
        public string printModelListXmlSerialized { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SaveTypePrintModelCompletedEventHandler(object sender, SaveTypePrintModelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveTypePrintModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SaveTypePrintModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DeletePrintModelCompletedEventHandler(object sender, DeletePrintModelCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeletePrintModelCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DeletePrintModelCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public WsResultData Result { get { this.RaiseExceptionIfNecessary(); return ((WsResultData)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void TypesRootIdCompletedEventHandler(object sender, TypesRootIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TypesRootIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal TypesRootIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void PraticsTypeRootIdCompletedEventHandler(object sender, PraticsTypeRootIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PraticsTypeRootIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal PraticsTypeRootIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void DocumentsTypeRootIdCompletedEventHandler(object sender, DocumentsTypeRootIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DocumentsTypeRootIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal DocumentsTypeRootIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void AttachTypeRootIdCompletedEventHandler(object sender, AttachTypeRootIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AttachTypeRootIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal AttachTypeRootIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetObjTypeDetailsCompletedEventHandler(object sender, GetObjTypeDetailsCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetObjTypeDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObjTypeDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public string objectTypeName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <remarks/>
        public string xmlObjTypeStruct { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <remarks/>
        public string userMessages { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <remarks/>
        public string errorCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetObjTypeDetailsByCatIdCompletedEventHandler(object sender, GetObjTypeDetailsByCatIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetObjTypeDetailsByCatIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObjTypeDetailsByCatIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public string objectTypeName { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <remarks/>
        public string xmlObjTypeStruct { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <remarks/>
        public string userMessages { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <remarks/>
        public string errorCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetObjTypeContentCompletedEventHandler(object sender, GetObjTypeContentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetObjTypeContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetObjTypeContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public string name { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <remarks/>
        public byte[] contentModelAttached { get { this.RaiseExceptionIfNecessary(); return ((byte[])(this.results[2])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[3])); } }
        /// <remarks/>
        public string userMessage { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[4])); } }
        /// <remarks/>
        public string errorCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[5])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SetObjTypeContentCompletedEventHandler(object sender, SetObjTypeContentCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SetObjTypeContentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SetObjTypeContentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[1])); } }
        /// <remarks/>
        public string userMessage { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[2])); } }
        /// <remarks/>
        public string errorCode { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void SimpleAttachIdCompletedEventHandler(object sender, SimpleAttachIdCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SimpleAttachIdCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SimpleAttachIdCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public System.Guid Result { get { this.RaiseExceptionIfNecessary(); return ((System.Guid)(this.results[0])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDocumentTypesFilteredListCompletedEventHandler(object sender, GetDocumentTypesFilteredListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentTypesFilteredListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentTypesFilteredListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public string objResultXml { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        /// <remarks/>
        public string userMessage { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    public delegate void GetDocumentTypesEqualNoModifiableCompletedEventHandler(object sender, GetDocumentTypesEqualNoModifiableCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2558.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetDocumentTypesEqualNoModifiableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetDocumentTypesEqualNoModifiableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) { this.results = results; }
        /// <remarks/>
        public bool Result { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[0])); } }
        /// <remarks/>
        public string objResultXml { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[1])); } }
        /// <remarks/>
        public bool errorPresent { get { this.RaiseExceptionIfNecessary(); return ((bool)(this.results[2])); } }
        /// <remarks/>
        public string userMessage { get { this.RaiseExceptionIfNecessary(); return ((string)(this.results[3])); } }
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
