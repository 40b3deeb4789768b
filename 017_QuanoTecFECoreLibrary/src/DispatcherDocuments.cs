using System;
using System.Collections.Generic;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Hands each document to its sending service: the one the settings choose for its document
    /// type to send it, the one that sent it to update its state. Services are created once per
    /// dispatcher and disposed with it.
    /// </summary>
    class DispatcherDocuments : IDisposable
    {
        private readonly Dictionary<SendingServiceType, ISendingDocumentService> services = new Dictionary<SendingServiceType, ISendingDocumentService>();

        public string GetServiceName(IDocument document)
        {
            return ServiceFor(document.DocumentType).ServiceName;
        }

        public void SendDocument(IDocument document)
        {
            ServiceFor(document.DocumentType).SendDocument(document);
        }

        public void RebuildSendingState(IDocument document, string[] existingIds)
        {
            ServiceFor(document.DocumentType).RebuildDocumentState(document, existingIds);
        }

        public bool UpdateDocumentState(IDocument document)
        {
            return Service(document.GetSendingServiceType()).UpdateDocumentState(document);
        }

        private ISendingDocumentService ServiceFor(DocumentType documentType)
        {
            return Service(SendingDocumentServiceFactory.GetSendingServiceType(documentType));
        }

        private ISendingDocumentService Service(SendingServiceType sendingServiceType)
        {
            ISendingDocumentService service;
            if (!services.TryGetValue(sendingServiceType, out service))
            {
                service = SendingDocumentServiceFactory.CreateService(sendingServiceType);
                services.Add(sendingServiceType, service);
            }
            return service;
        }

        public void Dispose()
        {
            foreach (var service in services.Values)
            {
                service.Dispose();
            }
            services.Clear();
        }
    }
}
