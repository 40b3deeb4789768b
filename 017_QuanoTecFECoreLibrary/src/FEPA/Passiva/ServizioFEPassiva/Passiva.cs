#pragma warning disable 1591

namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva {
    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Passiva/2015/03", ConfigurationName="FEPA.Passiva.ServizioFEPassiva.IServizioFEPassiva")]
    public interface IServizioFEPassiva {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetFE", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetFEResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.GetFEOutputDC GetFE(QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.UserIdentityInputDC UserIdentity, int IdFattura);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetLotto", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/GetLottoResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.GetLottoOutputDC GetLotto(QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.UserIdentityInputDC UserIdentity, int IdLotto);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/SearchFE", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IServizioFEPassiva/SearchFEResponse" +
            "")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.SearchFEOutputDC SearchFE(QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="SearchFE")] QuanoTec.FE.CoreLibrary.FEPA.Passiva.ServizioFEPassiva.SearchFEInputDC SearchFE1);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderByDirection", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum OrderByDirection : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ASC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DESC = 2,
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseArgType", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchClauseOperator", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SearchClauseOperator : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNull = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IsNotNull = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AND = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OR = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOT = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessThan = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LessEqual = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equal = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEqual = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterEqual = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GreaterThan = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringLike = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringStartWith = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringEndWith = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StringContains = 15,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoMessaggioSdI", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    public enum TipoMessaggioSdI : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NS = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NE = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DT = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AT = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MT = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SE = 8,
    }
}

namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication {
    
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Passiva/2015/03", ConfigurationName="FEPA.Passiva.UserAuthentication.IUserAuthentication")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IUserAuthentication {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IUserAuthentication/BasicAuthenticati" +
            "on", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IUserAuthentication/BasicAuthenticatio" +
            "nResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication.AuthenticationOutputDC BasicAuthentication([System.ServiceModel.MessageParameterAttribute(Name="BasicAuthentication")] QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication.BasicAuthenticationInputDC BasicAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IUserAuthentication/GetTicketResponse" +
            "")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication.TicketOutputDC GetTicket(QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IUserAuthentication/DigestAuthent" +
            "ication", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IUserAuthentication/DigestAuthe" +
            "nticationResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication.AuthenticationOutputDC DigestAuthentication([System.ServiceModel.MessageParameterAttribute(Name="DigestAuthentication")] QuanoTec.FE.CoreLibrary.FEPA.Passiva.UserAuthentication.DigestAuthenticationInputDC DigestAuthentication1);
    }
}

#pragma warning restore 1591
