/*
 * Declares the event handler signature, which takes a MessageInspectorArgs, and an enum that marks
 * an inspected hub message as either a request or a response; both default to internal access.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Security;
using ZALVINIA.Hub.Model;

namespace ZALVINIA.Hub.Clients.Diagnostics
{
    /// <summary>
    /// Firma delegato dell'evento <see cref="MessageInspector.MessageSent"/>
    /// </summary>
    delegate void MessageInspectorEventHandler(object sender, MessageInspectorArgs e);

    /// <summary>
    /// Indica il tipo di richiesta effettuata verso HUB
    /// </summary>
    enum eMessageInspectionType
    {
        Request, Response
    }
}
