namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva.ServizioFEPA {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fe-service.example/FE/Attiva/2015/03", ConfigurationName="FEPA.Attiva.ServizioFEPA.IServizioFEAttiva")]
    public interface IServizioFEAttiva {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/GetFE", ReplyAction="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/GetFEResponse")]
        GetFEOutputDC GetFE(UserIdentityInputDC UserIdentity, int IdFattura);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/GetFE", ReplyAction="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/GetFEResponse")]
        System.IAsyncResult BeginGetFE(UserIdentityInputDC UserIdentity, int IdFattura, System.AsyncCallback callback, object asyncState);

        GetFEOutputDC EndGetFE(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/SearchFE", ReplyAction="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/SearchFEResponse")]
        SearchFEOutputDC SearchFE(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="SearchFE")] SearchFEInputDC SearchFE1);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/SearchFE", ReplyAction="http://www.fe-service.example/FE/Attiva/2015/03/IServizioFEAttiva/SearchFEResponse")]
        System.IAsyncResult BeginSearchFE(UserIdentityInputDC UserIdentity, SearchFEInputDC SearchFE, System.AsyncCallback callback, object asyncState);
        
        SearchFEOutputDC EndSearchFE(System.IAsyncResult result);
    }
}
