namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceInfoDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class ServiceInfoDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.NameValueDC[] InfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ServiceVersionField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.NameValueDC[] Info {
            get {
                return this.InfoField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoField, value) != true)) {
                    this.InfoField = value;
                    this.RaisePropertyChanged("Info");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceVersion {
            get {
                return this.ServiceVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.ServiceVersionField, value) != true)) {
                    this.ServiceVersionField = value;
                    this.RaisePropertyChanged("ServiceVersion");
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

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetLottoOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class GetLottoOutputDC : QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoLottoDC InfoLottoField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoLottoDC InfoLotto {
            get {
                return this.InfoLottoField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoLottoField, value) != true)) {
                    this.InfoLottoField = value;
                    this.RaisePropertyChanged("InfoLotto");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchFEOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class SearchFEOutputDC : QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoPubblicazioneDC[] ElencoInfoField;
        
        private int PageCountField;
        
        private int PageNumberField;
        
        private int PageSizeField;
        
        private int RecordCountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoPubblicazioneDC[] ElencoInfo {
            get {
                return this.ElencoInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.ElencoInfoField, value) != true)) {
                    this.ElencoInfoField = value;
                    this.RaisePropertyChanged("ElencoInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageCount {
            get {
                return this.PageCountField;
            }
            set {
                if ((this.PageCountField.Equals(value) != true)) {
                    this.PageCountField = value;
                    this.RaisePropertyChanged("PageCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageNumber {
            get {
                return this.PageNumberField;
            }
            set {
                if ((this.PageNumberField.Equals(value) != true)) {
                    this.PageNumberField = value;
                    this.RaisePropertyChanged("PageNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                if ((this.PageSizeField.Equals(value) != true)) {
                    this.PageSizeField = value;
                    this.RaisePropertyChanged("PageSize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int RecordCount {
            get {
                return this.RecordCountField;
            }
            set {
                if ((this.RecordCountField.Equals(value) != true)) {
                    this.RecordCountField = value;
                    this.RaisePropertyChanged("RecordCount");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetFEOutputDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.SerializableAttribute()]
    public partial class GetFEOutputDC : QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.BaseOutputDataContract {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoFEDC InfoFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoFEDC InfoFE {
            get {
                return this.InfoFEField;
            }
            set {
                if ((object.ReferenceEquals(this.InfoFEField, value) != true)) {
                    this.InfoFEField = value;
                    this.RaisePropertyChanged("InfoFE");
                }
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoPubblicazioneDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoFEDC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.InfoLottoDC))]
    [System.SerializableAttribute()]
    public partial class InfoPubblicazioneDC : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceDestinatarioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CodiceFiscaleCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CognomeCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateChangeStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateCreationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DenominazioneCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.MessaggioSdIDC[] ElencoMessaggiSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.FileInfoDC[] FileListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdCodiceCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdCodiceCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdCodiceEmittenteTrasmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdObjectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdPaeseCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdPaeseCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdPaeseEmittenteTrasmittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IdentificativoSdIField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NomeCessionarioCommittenteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProgressivoInvioField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SegnalazioniErroriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TitoloCedentePrestatoreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserFileNameField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceDestinatario {
            get {
                return this.CodiceDestinatarioField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceDestinatarioField, value) != true)) {
                    this.CodiceDestinatarioField = value;
                    this.RaisePropertyChanged("CodiceDestinatario");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleCedentePrestatore {
            get {
                return this.CodiceFiscaleCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleCedentePrestatoreField, value) != true)) {
                    this.CodiceFiscaleCedentePrestatoreField = value;
                    this.RaisePropertyChanged("CodiceFiscaleCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CodiceFiscaleCessionarioCommittente {
            get {
                return this.CodiceFiscaleCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CodiceFiscaleCessionarioCommittenteField, value) != true)) {
                    this.CodiceFiscaleCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("CodiceFiscaleCessionarioCommittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeCedentePrestatore {
            get {
                return this.CognomeCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeCedentePrestatoreField, value) != true)) {
                    this.CognomeCedentePrestatoreField = value;
                    this.RaisePropertyChanged("CognomeCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CognomeCessionarioCommittente {
            get {
                return this.CognomeCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.CognomeCessionarioCommittenteField, value) != true)) {
                    this.CognomeCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("CognomeCessionarioCommittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateChangeStatus {
            get {
                return this.DateChangeStatusField;
            }
            set {
                if ((this.DateChangeStatusField.Equals(value) != true)) {
                    this.DateChangeStatusField = value;
                    this.RaisePropertyChanged("DateChangeStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateCreation {
            get {
                return this.DateCreationField;
            }
            set {
                if ((this.DateCreationField.Equals(value) != true)) {
                    this.DateCreationField = value;
                    this.RaisePropertyChanged("DateCreation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneCedentePrestatore {
            get {
                return this.DenominazioneCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneCedentePrestatoreField, value) != true)) {
                    this.DenominazioneCedentePrestatoreField = value;
                    this.RaisePropertyChanged("DenominazioneCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DenominazioneCessionarioCommittente {
            get {
                return this.DenominazioneCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.DenominazioneCessionarioCommittenteField, value) != true)) {
                    this.DenominazioneCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("DenominazioneCessionarioCommittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.MessaggioSdIDC[] ElencoMessaggiSdI {
            get {
                return this.ElencoMessaggiSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.ElencoMessaggiSdIField, value) != true)) {
                    this.ElencoMessaggiSdIField = value;
                    this.RaisePropertyChanged("ElencoMessaggiSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.FileInfoDC[] FileList {
            get {
                return this.FileListField;
            }
            set {
                if ((object.ReferenceEquals(this.FileListField, value) != true)) {
                    this.FileListField = value;
                    this.RaisePropertyChanged("FileList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCodiceCedentePrestatore {
            get {
                return this.IdCodiceCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.IdCodiceCedentePrestatoreField, value) != true)) {
                    this.IdCodiceCedentePrestatoreField = value;
                    this.RaisePropertyChanged("IdCodiceCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCodiceCessionarioCommittente {
            get {
                return this.IdCodiceCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdCodiceCessionarioCommittenteField, value) != true)) {
                    this.IdCodiceCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("IdCodiceCessionarioCommittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdCodiceEmittenteTrasmittente {
            get {
                return this.IdCodiceEmittenteTrasmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdCodiceEmittenteTrasmittenteField, value) != true)) {
                    this.IdCodiceEmittenteTrasmittenteField = value;
                    this.RaisePropertyChanged("IdCodiceEmittenteTrasmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdObject {
            get {
                return this.IdObjectField;
            }
            set {
                if ((this.IdObjectField.Equals(value) != true)) {
                    this.IdObjectField = value;
                    this.RaisePropertyChanged("IdObject");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaeseCedentePrestatore {
            get {
                return this.IdPaeseCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPaeseCedentePrestatoreField, value) != true)) {
                    this.IdPaeseCedentePrestatoreField = value;
                    this.RaisePropertyChanged("IdPaeseCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaeseCessionarioCommittente {
            get {
                return this.IdPaeseCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPaeseCessionarioCommittenteField, value) != true)) {
                    this.IdPaeseCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("IdPaeseCessionarioCommittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdPaeseEmittenteTrasmittente {
            get {
                return this.IdPaeseEmittenteTrasmittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.IdPaeseEmittenteTrasmittenteField, value) != true)) {
                    this.IdPaeseEmittenteTrasmittenteField = value;
                    this.RaisePropertyChanged("IdPaeseEmittenteTrasmittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdStatus {
            get {
                return this.IdStatusField;
            }
            set {
                if ((this.IdStatusField.Equals(value) != true)) {
                    this.IdStatusField = value;
                    this.RaisePropertyChanged("IdStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IdentificativoSdI {
            get {
                return this.IdentificativoSdIField;
            }
            set {
                if ((object.ReferenceEquals(this.IdentificativoSdIField, value) != true)) {
                    this.IdentificativoSdIField = value;
                    this.RaisePropertyChanged("IdentificativoSdI");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeCedentePrestatore {
            get {
                return this.NomeCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeCedentePrestatoreField, value) != true)) {
                    this.NomeCedentePrestatoreField = value;
                    this.RaisePropertyChanged("NomeCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NomeCessionarioCommittente {
            get {
                return this.NomeCessionarioCommittenteField;
            }
            set {
                if ((object.ReferenceEquals(this.NomeCessionarioCommittenteField, value) != true)) {
                    this.NomeCessionarioCommittenteField = value;
                    this.RaisePropertyChanged("NomeCessionarioCommittente");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProgressivoInvio {
            get {
                return this.ProgressivoInvioField;
            }
            set {
                if ((object.ReferenceEquals(this.ProgressivoInvioField, value) != true)) {
                    this.ProgressivoInvioField = value;
                    this.RaisePropertyChanged("ProgressivoInvio");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegnalazioniErrori {
            get {
                return this.SegnalazioniErroriField;
            }
            set {
                if ((object.ReferenceEquals(this.SegnalazioniErroriField, value) != true)) {
                    this.SegnalazioniErroriField = value;
                    this.RaisePropertyChanged("SegnalazioniErrori");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusName {
            get {
                return this.StatusNameField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusNameField, value) != true)) {
                    this.StatusNameField = value;
                    this.RaisePropertyChanged("StatusName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TitoloCedentePrestatore {
            get {
                return this.TitoloCedentePrestatoreField;
            }
            set {
                if ((object.ReferenceEquals(this.TitoloCedentePrestatoreField, value) != true)) {
                    this.TitoloCedentePrestatoreField = value;
                    this.RaisePropertyChanged("TitoloCedentePrestatore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserFileName {
            get {
                return this.UserFileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFileNameField, value) != true)) {
                    this.UserFileNameField = value;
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
}
