#pragma warning disable 1591

namespace QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.solradex.com/FE/Passiva/2015/03", ConfigurationName="FEPA.Passiva.FileTransfer.IFileTransfer")]
    public interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/UploadEsitoCommittent" +
            "e", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/UploadEsitoCommitt" +
            "enteResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer.UploadEsitoCommittenteOutputDC UploadEsitoCommittente(QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadEsitoCommittente")] QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer.UploadEsitoCommittenteInputDC UploadEsitoCommittente1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.solradex.com/FE/Passiva/2015/03/IFileTransfer/DownloadFileResponse")]
        QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer.DownloadFileOutputDC DownloadFile(QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer.UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] QuanoTec.FE.CoreLibrary.FEPA.Passiva.FileTransfer.DownloadFileInputDC DownloadFile1);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FEFileType", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FEPassivaObjectType", Namespace="http://schemas.datacontract.org/2004/07/KnosFE.KnownValues")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum FEPassivaObjectType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fattura = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Lotto = 1,
    }
}

#pragma warning restore 1591
