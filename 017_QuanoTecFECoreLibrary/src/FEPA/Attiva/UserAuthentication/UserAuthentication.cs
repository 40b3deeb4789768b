#pragma warning disable 1591

namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Attiva/2015/03", ConfigurationName="FEPA.Attiva.UserAuthentication.IUserAuthentication")]
    public interface IUserAuthentication {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthentication", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthenticationRes" +
            "ponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.AuthenticationOutputDC BasicAuthentication([System.ServiceModel.MessageParameterAttribute(Name="BasicAuthentication")] QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.BasicAuthenticationInputDC BasicAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthentication", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/BasicAuthenticationRes" +
            "ponse")]
        System.IAsyncResult BeginBasicAuthentication(QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.BasicAuthenticationInputDC BasicAuthentication, System.AsyncCallback callback, object asyncState);
        
        QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.AuthenticationOutputDC EndBasicAuthentication(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicketResponse" +
            "")]
        QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.TicketOutputDC GetTicket(QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.BaseUserIdentityInputDC BaseUserIdentity);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicket", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/GetTicketResponse" +
            "")]
        System.IAsyncResult BeginGetTicket(QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.BaseUserIdentityInputDC BaseUserIdentity, System.AsyncCallback callback, object asyncState);
        
        QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.TicketOutputDC EndGetTicket(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenticat" +
            "ion", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenticati" +
            "onResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.AuthenticationOutputDC DigestAuthentication([System.ServiceModel.MessageParameterAttribute(Name="DigestAuthentication")] QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.DigestAuthenticationInputDC DigestAuthentication1);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenticat" +
            "ion", ReplyAction="http://www.solradex.com/FE/Attiva/2015/03/IUserAuthentication/DigestAuthenticati" +
            "onResponse")]
        System.IAsyncResult BeginDigestAuthentication(QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.DigestAuthenticationInputDC DigestAuthentication, System.AsyncCallback callback, object asyncState);
        
        QuanoTec.FE.CoreLibrary.FEPA.Attiva.UserAuthentication.AuthenticationOutputDC EndDigestAuthentication(System.IAsyncResult result);
    }
}

namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA {
    
    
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TipoMessaggioSdI", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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

#pragma warning restore 1591
