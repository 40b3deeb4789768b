/*
 * The arguments of MessageInspectorEventHandler: whether the hub message is a request or a
 * response, and its text.
 */
using System;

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
}
