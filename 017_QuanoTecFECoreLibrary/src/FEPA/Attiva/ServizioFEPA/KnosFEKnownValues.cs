namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FEFileType", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    public enum FEFileType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FileGenerico = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaPrecompilata = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllegatoFattura = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaNonFirmata = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaFirmataInviata = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotificaSdI = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MailPEC = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FatturaRicevuta = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotificaEsito = 9,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByDirection", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    public enum OrderByDirection : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ASC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESC = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseArgType", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    public enum SearchClauseArgType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FieldName = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InnerSearchClause = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IntValue = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringValue = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BooleanValue = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DoubleValue = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DateTimeValue = 7,
    }
}
