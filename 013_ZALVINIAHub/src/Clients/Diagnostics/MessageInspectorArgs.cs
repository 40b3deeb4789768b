/*
 * A client message inspector that raises MessageSent with the text of each request and reply, for
 * tracing the SOAP exchanged with the hub.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace ZALVINIA.Hub.Clients.Diagnostics
{
    class MessageInspectorArgs : EventArgs
    {
        public MessageInspectorArgs(eMessageInspectionType type, string message)
        {
            Type = type;
            Message = message;
        }

        public eMessageInspectionType Type { get; private set; }
        public string Message { get; private set; }
    }

    class MessageInspector : IClientMessageInspector, IEndpointBehavior
    {
        public event MessageInspectorEventHandler MessageSent;

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            request = Raise(eMessageInspectionType.Request, request);
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            reply = Raise(eMessageInspectionType.Response, reply);
        }

        private Message Raise(eMessageInspectionType type, Message message)
        {
            MessageBuffer buffer = message.CreateBufferedCopy(int.MaxValue);
            MessageSent?.Invoke(this, new MessageInspectorArgs(type, buffer.CreateMessage().ToString()));
            return buffer.CreateMessage();
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }
    }
}
