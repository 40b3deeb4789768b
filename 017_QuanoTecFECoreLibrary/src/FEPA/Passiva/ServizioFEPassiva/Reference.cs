namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoFEDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class InfoFEDC : InfoPubblicazioneDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string[] CausaliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DataFatturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DivisaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdLottoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ImportoTotaleDocumentoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumeroFatturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PosizioneFatturaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TipoDocumentoField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] Causali {
            get {
                return this.CausaliField;
            }
            set {
                if ((object.ReferenceEquals(this.CausaliField, value) != true)) {
                    this.CausaliField = value;
                    this.RaisePropertyChanged("Causali");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DataFattura {
            get {
                return this.DataFatturaField;
            }
            set {
                if ((this.DataFatturaField.Equals(value) != true)) {
                    this.DataFatturaField = value;
                    this.RaisePropertyChanged("DataFattura");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Divisa {
            get {
                return this.DivisaField;
            }
            set {
                if ((object.ReferenceEquals(this.DivisaField, value) != true)) {
                    this.DivisaField = value;
                    this.RaisePropertyChanged("Divisa");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IdLotto {
            get {
                return this.IdLottoField;
            }
            set {
                if ((this.IdLottoField.Equals(value) != true)) {
                    this.IdLottoField = value;
                    this.RaisePropertyChanged("IdLotto");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ImportoTotaleDocumento {
            get {
                return this.ImportoTotaleDocumentoField;
            }
            set {
                if ((this.ImportoTotaleDocumentoField.Equals(value) != true)) {
                    this.ImportoTotaleDocumentoField = value;
                    this.RaisePropertyChanged("ImportoTotaleDocumento");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NumeroFattura {
            get {
                return this.NumeroFatturaField;
            }
            set {
                if ((object.ReferenceEquals(this.NumeroFatturaField, value) != true)) {
                    this.NumeroFatturaField = value;
                    this.RaisePropertyChanged("NumeroFattura");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PosizioneFattura {
            get {
                return this.PosizioneFatturaField;
            }
            set {
                if ((this.PosizioneFatturaField.Equals(value) != true)) {
                    this.PosizioneFatturaField = value;
                    this.RaisePropertyChanged("PosizioneFattura");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TipoDocumento {
            get {
                return this.TipoDocumentoField;
            }
            set {
                if ((object.ReferenceEquals(this.TipoDocumentoField, value) != true)) {
                    this.TipoDocumentoField = value;
                    this.RaisePropertyChanged("TipoDocumento");
                }
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InfoLottoDC", Namespace="http://www.solradex.com/FE/Passiva/2015/03")]
    public partial class InfoLottoDC : InfoPubblicazioneDC {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private InfoFEDC[] ElencoInfoFEField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public InfoFEDC[] ElencoInfoFE {
            get {
                return this.ElencoInfoFEField;
            }
            set {
                if ((object.ReferenceEquals(this.ElencoInfoFEField, value) != true)) {
                    this.ElencoInfoFEField = value;
                    this.RaisePropertyChanged("ElencoInfoFE");
                }
            }
        }
    }
}
