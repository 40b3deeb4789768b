namespace QuanoTec.FE.CoreLibrary.FEPA.Attiva.FileTransfer {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.fe-service.example/FE/Attiva/2015/03", ConfigurationName="FEPA.Attiva.FileTransfer.IFileTransfer")]
    public interface IFileTransfer {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fe-service.example/FE/Attiva/2015/03/IFileTransfer/UploadFE", ReplyAction="http://www.fe-service.example/FE/Attiva/2015/03/IFileTransfer/UploadFEResponse")]
        UploadFEOutputDC UploadFE(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="UploadFE")] UploadFEInputDC UploadFE1);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.fe-service.example/FE/Attiva/2015/03/IFileTransfer/DownloadFile", ReplyAction="http://www.fe-service.example/FE/Attiva/2015/03/IFileTransfer/DownloadFileResponse")]
        DownloadFileOutputDC DownloadFile(UserIdentityInputDC UserIdentity, [System.ServiceModel.MessageParameterAttribute(Name="DownloadFile")] DownloadFileInputDC DownloadFile1);
    }
}
