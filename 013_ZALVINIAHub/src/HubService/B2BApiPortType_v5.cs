using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;
using ZALVINIA.Hub.HubB2BReadApi;
using ZALVINIA.Hub.HubB2BWriteApi;

namespace ZALVINIA.Hub.HubService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://b2b.hub.solradex.com/v5", ConfigurationName = "HubService.B2BApiPortType_v5")]
    internal interface B2BApiPortType_v5
    {

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        acceptFilesResponse acceptFiles(acceptFiles request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        rejectFilesResponse rejectFiles(rejectFiles request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        confirmDownloadsResponse confirmDownloads(confirmDownloads request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        uploadFilesResponse uploadFiles(uploadFiles request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        downloadFilesResponse downloadFiles(downloadFiles request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        healthResponse health(health request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        listFilesResponse listFiles(listFiles request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        statusDetailResponse statusDetail(statusDetail request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        listUpdatesFromResponse listUpdatesFrom(listUpdatesFrom request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        sendActionResponse sendAction(sendAction request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v5")]
        shareFileResponse shareFile(shareFile request);
    }
}
