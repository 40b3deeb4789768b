namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// One phase of the document processing run (FEDocumentProcessing runs them by Order).
    /// </summary>
    internal interface IPhase
    {
        string Name { get; }
        short Order { get; }
        void Execute();
    }
}
