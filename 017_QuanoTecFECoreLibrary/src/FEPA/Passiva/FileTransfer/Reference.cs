// Service reference for the incoming invoice file transfer (FileTransfer.svc): the data contracts and the WCF client the callers use
// (generated-client style). The service contract is in FEPassiva.cs.
namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserIdentityInputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class UserIdentityInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string usernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string securityTokenField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.usernameField;
            }
            set {
                if ((object.ReferenceEquals(this.usernameField, value) != true)) {
                    this.usernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SecurityToken {
            get {
                return this.securityTokenField;
            }
            set {
                if ((object.ReferenceEquals(this.securityTokenField, value) != true)) {
                    this.securityTokenField = value;
                    this.RaisePropertyChanged("SecurityToken");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileInputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class DownloadFileInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idObjectField;
        
        private int idDocField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdObject {
            get {
                return this.idObjectField;
            }
            set {
                if ((this.idObjectField.Equals(value) != true)) {
                    this.idObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdDoc {
            get {
                return this.idDocField;
            }
            set {
                if ((this.idDocField.Equals(value) != true)) {
                    this.idDocField = value;
                    this.RaisePropertyChanged("IdDoc");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadFileOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class DownloadFileOutputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] fileField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] File {
            get {
                return this.fileField;
            }
            set {
                if ((object.ReferenceEquals(this.fileField, value) != true)) {
                    this.fileField = value;
                    this.RaisePropertyChanged("File");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadEsitoCommittenteInputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class UploadEsitoCommittenteInputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] fileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userAnnotationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string esitoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeFileFatturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string identificativoSdIField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] File {
            get {
                return this.fileField;
            }
            set {
                if ((object.ReferenceEquals(this.fileField, value) != true)) {
                    this.fileField = value;
                    this.RaisePropertyChanged("File");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAnnotation {
            get {
                return this.userAnnotationField;
            }
            set {
                if ((object.ReferenceEquals(this.userAnnotationField, value) != true)) {
                    this.userAnnotationField = value;
                    this.RaisePropertyChanged("UserAnnotation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Esito {
            get {
                return this.esitoField;
            }
            set {
                if ((object.ReferenceEquals(this.esitoField, value) != true)) {
                    this.esitoField = value;
                    this.RaisePropertyChanged("Esito");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFileFattura {
            get {
                return this.nomeFileFatturaField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeFileFatturaField, value) != true)) {
                    this.nomeFileFatturaField = value;
                    this.RaisePropertyChanged("NomeFileFattura");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoSdI {
            get {
                return this.identificativoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.identificativoSdIField, value) != true)) {
                    this.identificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UploadEsitoCommittenteOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class UploadEsitoCommittenteOutputDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idEsitoField;
        
        private int idStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateChangeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusNameField;
        
        /// <remarks/>
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdEsito {
            get {
                return this.idEsitoField;
            }
            set {
                if ((this.idEsitoField.Equals(value) != true)) {
                    this.idEsitoField = value;
                    this.RaisePropertyChanged("IdEsito");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int IdStatus {
            get {
                return this.idStatusField;
            }
            set {
                if ((this.idStatusField.Equals(value) != true)) {
                    this.idStatusField = value;
                    this.RaisePropertyChanged("IdStatus");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateChangeStatus {
            get {
                return this.dateChangeStatusField;
            }
            set {
                if ((this.dateChangeStatusField.Equals(value) != true)) {
                    this.dateChangeStatusField = value;
                    this.RaisePropertyChanged("DateChangeStatus");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.statusNameField;
            }
            set {
                if ((object.ReferenceEquals(this.statusNameField, value) != true)) {
                    this.statusNameField = value;
                    this.RaisePropertyChanged("StatusName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IFileTransferChannel : IFileTransfer, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class FileTransferClient : System.ServiceModel.ClientBase<IFileTransfer>, IFileTransfer {
        
        public FileTransferClient() {
        }
        
        public FileTransferClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public FileTransferClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public FileTransferClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public UploadEsitoCommittenteOutputDC UploadEsitoCommittente(UserIdentityInputDC UserIdentity, UploadEsitoCommittenteInputDC UploadEsitoCommittente1) {
            return base.Channel.UploadEsitoCommittente(UserIdentity, UploadEsitoCommittente1);
        }
        
        public DownloadFileOutputDC DownloadFile(UserIdentityInputDC UserIdentity, DownloadFileInputDC DownloadFile1) {
            return base.Channel.DownloadFile(UserIdentity, DownloadFile1);
        }
    }
}
