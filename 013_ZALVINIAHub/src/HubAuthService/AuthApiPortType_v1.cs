using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubAuthService
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace = "http://auth.hub.solradex.com/v1", ConfigurationName = "HubAuthService.AuthApiPortType_v1")]
    internal interface AuthApiPortType_v1
    {

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        healthResponse health(health request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.auth.hub.solradex.com/v1")]
        verifyDigestResponse verifyDigest(verifyDigest request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.auth.hub.solradex.com/v1")]
        verifyTokenResponse verifyToken(verifyToken request);

        [System.ServiceModel.OperationContractAttribute(Action = "", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.FaultContractAttribute(typeof(AuthenticationException), Action = "", Name = "authenticationException", Namespace = "http://schema.auth.hub.solradex.com/v1")]
        getNonceResponse getNonce(getNonce request);
    }
}
