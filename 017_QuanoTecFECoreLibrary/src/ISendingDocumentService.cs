using System;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// A service that sends documents (FEPA, PEC) and keeps their sending state up to date.
    /// </summary>
    interface ISendingDocumentService : IDisposable
    {
        String ServiceName { get; }

        void SendDocument(IDocument document);

        /// <summary>
        /// Rebuilds the sending of a document the service already holds under existingIds.
        /// </summary>
        void RebuildDocumentState(IDocument document, string[] existingIds);

        /// <summary>
        /// True when the document's state was updated.
        /// </summary>
        Boolean UpdateDocumentState(IDocument document);
    }
}
