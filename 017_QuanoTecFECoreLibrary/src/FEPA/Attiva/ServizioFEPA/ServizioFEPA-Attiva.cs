namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA {
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoFEDC", Namespace="http://www.invoicing-provider.example/FE/Attiva/2015/03")]
    [System.SerializableAttribute()]
    public class InfoFEDC : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FileInfoDC[] fileListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] causaliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceFiscaleCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string codiceFiscaleCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string cognomeCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataOraConsegnaSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> dataOraSpedizioneSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateChangeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MessaggioSdIDC[] elencoMessaggiSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string denominazioneCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string divisaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private short flagManualEditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idFatturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idCodiceCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idCodiceCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idCodiceEmittenteTrasmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idUtenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idPaeseCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idPaeseCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string idPaeseEmittenteTrasmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string identificativoSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> importoTotaleDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string numeroField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string progressivoInvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string segnalazioniErroriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string statusNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tipoDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string titoloCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userAnnotationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string userFileNameField;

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
        public string[] Causali {
            get {
                return this.causaliField;
            }
            set {
                if ((object.ReferenceEquals(this.causaliField, value) != true)) {
                    this.causaliField = value;
                    this.RaisePropertyChanged("Causali");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceDestinatario {
            get {
                return this.codiceDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceDestinatarioField, value) != true)) {
                    this.codiceDestinatarioField = value;
                    this.RaisePropertyChanged("CodiceDestinatario");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleCedentePrestatore {
            get {
                return this.codiceFiscaleCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceFiscaleCedentePrestatoreField, value) != true)) {
                    this.codiceFiscaleCedentePrestatoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleCedentePrestatore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleCessionarioCommittente {
            get {
                return this.codiceFiscaleCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.codiceFiscaleCessionarioCommittenteField, value) != true)) {
                    this.codiceFiscaleCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleCessionarioCommittente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeCedentePrestatore {
            get {
                return this.cognomeCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.cognomeCedentePrestatoreField, value) != true)) {
                    this.cognomeCedentePrestatoreField = value;
                    this.RaisePropertyChanged("CognomeCedentePrestatore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Data {
            get {
                return this.dataField;
            }
            set {
                if ((this.dataField.Equals(value) != true)) {
                    this.dataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataOraConsegnaSdI {
            get {
                return this.dataOraConsegnaSdIField;
            }
            set {
                if ((this.dataOraConsegnaSdIField.Equals(value) != true)) {
                    this.dataOraConsegnaSdIField = value;
                    this.RaisePropertyChanged("DataOraConsegnaSdI");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DataOraSpedizioneSdI {
            get {
                return this.dataOraSpedizioneSdIField;
            }
            set {
                if ((this.dataOraSpedizioneSdIField.Equals(value) != true)) {
                    this.dataOraSpedizioneSdIField = value;
                    this.RaisePropertyChanged("DataOraSpedizioneSdI");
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
        public System.DateTime DateCreation {
            get {
                return this.dateCreationField;
            }
            set {
                if ((this.dateCreationField.Equals(value) != true)) {
                    this.dateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MessaggioSdIDC[] ElencoMessaggiSdI {
            get {
                return this.elencoMessaggiSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.elencoMessaggiSdIField, value) != true)) {
                    this.elencoMessaggiSdIField = value;
                    this.RaisePropertyChanged("ElencoMessaggiSdI");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneCedentePrestatore {
            get {
                return this.denominazioneCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneCedentePrestatoreField, value) != true)) {
                    this.denominazioneCedentePrestatoreField = value;
                    this.RaisePropertyChanged("DenominazioneCedentePrestatore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneCessionarioCommittente {
            get {
                return this.denominazioneCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.denominazioneCessionarioCommittenteField, value) != true)) {
                    this.denominazioneCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("DenominazioneCessionarioCommittente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Divisa {
            get {
                return this.divisaField;
            }
            set {
                if ((object.ReferenceEquals(this.divisaField, value) != true)) {
                    this.divisaField = value;
                    this.RaisePropertyChanged("Divisa");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FileInfoDC[] FileList {
            get {
                return this.fileListField;
            }
            set {
                if ((object.ReferenceEquals(this.fileListField, value) != true)) {
                    this.fileListField = value;
                    this.RaisePropertyChanged("FileList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameField, value) != true)) {
                    this.fileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short FlagManualEdit {
            get {
                return this.flagManualEditField;
            }
            set {
                if ((this.flagManualEditField.Equals(value) != true)) {
                    this.flagManualEditField = value;
                    this.RaisePropertyChanged("FlagManualEdit");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdFattura {
            get {
                return this.idFatturaField;
            }
            set {
                if ((this.idFatturaField.Equals(value) != true)) {
                    this.idFatturaField = value;
                    this.RaisePropertyChanged("IdFattura");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public string IdCodiceCedentePrestatore {
            get {
                return this.idCodiceCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.idCodiceCedentePrestatoreField, value) != true)) {
                    this.idCodiceCedentePrestatoreField = value;
                    this.RaisePropertyChanged("IdCodiceCedentePrestatore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCodiceCessionarioCommittente {
            get {
                return this.idCodiceCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.idCodiceCessionarioCommittenteField, value) != true)) {
                    this.idCodiceCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("IdCodiceCessionarioCommittente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCodiceEmittenteTrasmittente {
            get {
                return this.idCodiceEmittenteTrasmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.idCodiceEmittenteTrasmittenteField, value) != true)) {
                    this.idCodiceEmittenteTrasmittenteField = value;
                    this.RaisePropertyChanged("IdCodiceEmittenteTrasmittente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdUtente {
            get {
                return this.idUtenteField;
            }
            set {
                if ((this.idUtenteField.Equals(value) != true)) {
                    this.idUtenteField = value;
                    this.RaisePropertyChanged("IdUtente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaeseCedentePrestatore {
            get {
                return this.idPaeseCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.idPaeseCedentePrestatoreField, value) != true)) {
                    this.idPaeseCedentePrestatoreField = value;
                    this.RaisePropertyChanged("IdPaeseCedentePrestatore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaeseCessionarioCommittente {
            get {
                return this.idPaeseCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.idPaeseCessionarioCommittenteField, value) != true)) {
                    this.idPaeseCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("IdPaeseCessionarioCommittente");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaeseEmittenteTrasmittente {
            get {
                return this.idPaeseEmittenteTrasmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.idPaeseEmittenteTrasmittenteField, value) != true)) {
                    this.idPaeseEmittenteTrasmittenteField = value;
                    this.RaisePropertyChanged("IdPaeseEmittenteTrasmittente");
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ImportoTotaleDocumento {
            get {
                return this.importoTotaleDocumentoField;
            }
            set {
                if ((this.importoTotaleDocumentoField.Equals(value) != true)) {
                    this.importoTotaleDocumentoField = value;
                    this.RaisePropertyChanged("ImportoTotaleDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeCedentePrestatore {
            get {
                return this.nomeCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeCedentePrestatoreField, value) != true)) {
                    this.nomeCedentePrestatoreField = value;
                    this.RaisePropertyChanged("NomeCedentePrestatore");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Numero {
            get {
                return this.numeroField;
            }
            set {
                if ((object.ReferenceEquals(this.numeroField, value) != true)) {
                    this.numeroField = value;
                    this.RaisePropertyChanged("Numero");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgressivoInvio {
            get {
                return this.progressivoInvioField;
            }
            set {
                if ((object.ReferenceEquals(this.progressivoInvioField, value) != true)) {
                    this.progressivoInvioField = value;
                    this.RaisePropertyChanged("ProgressivoInvio");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegnalazioniErrori {
            get {
                return this.segnalazioniErroriField;
            }
            set {
                if ((object.ReferenceEquals(this.segnalazioniErroriField, value) != true)) {
                    this.segnalazioniErroriField = value;
                    this.RaisePropertyChanged("SegnalazioniErrori");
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
            get {
                return this.tipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.tipoDocumentoField, value) != true)) {
                    this.tipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TitoloCedentePrestatore {
            get {
                return this.titoloCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.titoloCedentePrestatoreField, value) != true)) {
                    this.titoloCedentePrestatoreField = value;
                    this.RaisePropertyChanged("TitoloCedentePrestatore");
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
        public string UserFileName {
            get {
                return this.userFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.userFileNameField, value) != true)) {
                    this.userFileNameField = value;
                    this.RaisePropertyChanged("UserFileName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MessaggioSdIDC", Namespace="http://www.invoicing-provider.example/FE/Attiva/2015/03")]
    [System.SerializableAttribute()]
    public class MessaggioSdIDC : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime dateCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FileInfoDC[] fileListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idObjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string identificativoSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string messageIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string nomeFileField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private TipoMessaggioSdI tipoMessaggioSdIField;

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
        public System.DateTime DateCreation {
            get {
                return this.dateCreationField;
            }
            set {
                if ((this.dateCreationField.Equals(value) != true)) {
                    this.dateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FileInfoDC[] FileList {
            get {
                return this.fileListField;
            }
            set {
                if ((object.ReferenceEquals(this.fileListField, value) != true)) {
                    this.fileListField = value;
                    this.RaisePropertyChanged("FileList");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageId {
            get {
                return this.messageIdField;
            }
            set {
                if ((object.ReferenceEquals(this.messageIdField, value) != true)) {
                    this.messageIdField = value;
                    this.RaisePropertyChanged("MessageId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeFile {
            get {
                return this.nomeFileField;
            }
            set {
                if ((object.ReferenceEquals(this.nomeFileField, value) != true)) {
                    this.nomeFileField = value;
                    this.RaisePropertyChanged("NomeFile");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TipoMessaggioSdI TipoMessaggioSdI {
            get {
                return this.tipoMessaggioSdIField;
            }
            set {
                if ((this.tipoMessaggioSdIField.Equals(value) != true)) {
                    this.tipoMessaggioSdIField = value;
                    this.RaisePropertyChanged("TipoMessaggioSdI");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="FileInfoDC", Namespace="http://www.invoicing-provider.example/FE/Attiva/2015/03")]
    [System.SerializableAttribute()]
    public class FileInfoDC : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileDescrField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileMD5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string fileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int fileSizeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FEFileType fileTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idDocField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idObjectField;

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
        public string FileDescr {
            get {
                return this.fileDescrField;
            }
            set {
                if ((object.ReferenceEquals(this.fileDescrField, value) != true)) {
                    this.fileDescrField = value;
                    this.RaisePropertyChanged("FileDescr");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileMD5 {
            get {
                return this.fileMD5Field;
            }
            set {
                if ((object.ReferenceEquals(this.fileMD5Field, value) != true)) {
                    this.fileMD5Field = value;
                    this.RaisePropertyChanged("FileMD5");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.fileNameField, value) != true)) {
                    this.fileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FileSize {
            get {
                return this.fileSizeField;
            }
            set {
                if ((this.fileSizeField.Equals(value) != true)) {
                    this.fileSizeField = value;
                    this.RaisePropertyChanged("FileSize");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FEFileType FileType {
            get {
                return this.fileTypeField;
            }
            set {
                if ((this.fileTypeField.Equals(value) != true)) {
                    this.fileTypeField = value;
                    this.RaisePropertyChanged("FileType");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
