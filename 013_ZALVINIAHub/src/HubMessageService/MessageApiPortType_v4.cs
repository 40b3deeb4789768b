using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubMessageService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://b2b.hub.solradex.com/v4", ConfigurationName = "HubMessageService.MessageApiPortType_v4")]
    internal interface MessageApiPortType_v4
    {

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.b2b.hub.solradex.com/v4")]
        [System.ServiceModel.FaultContractAttribute(typeof(GenericError), Action = "", Name = "genericError", Namespace = "http://schema.b2b.hub.solradex.com/v4")]
        [System.ServiceModel.FaultContractAttribute(typeof(ValidationException), Action = "", Name = "validationException", Namespace = "http://schema.b2b.hub.solradex.com/v4")]
        downloadMessagesResponse downloadMessages(downloadMessages request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        healthResponse health(health request);
    }
}
