/*
 * Contract for a document: its type and id, its last sending and that sending's service, freezing
 * by a flag, and decrypting or restoring its file content.
 */
namespace QuanoTec.FE.CoreLibrary.Model
{
    interface IDocument
    {
        QuanoTec.FE.Enumerations.DocumentType  DocumentType{ get; }
        string                                          Id          { get; }

        void LoadIdentifiersFields();

        IDocumentSending FindLastSending        ();
        QuanoTec.FE.Enumerations.SendingServiceType GetSendingServiceType();

        string           GetSendingServiceName  ();

        void Freeze(bool value);

        bool DecryptFileContent();

        void RestoreCipherFileContent();

    }
}
