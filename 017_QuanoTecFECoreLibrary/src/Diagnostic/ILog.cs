using System;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary.Diagnostic
{
    /// <summary>
    /// Log of the library (implemented by FEDbLog). The last argument is the id of the document
    /// (outgoing or incoming) the entry belongs to.
    /// </summary>
    internal interface ILog : IDisposable
    {
        bool PutInList { get; set; }
        bool PersistenceEnabled { get; set; }
        void AddInformation(string message, string source, string code = null, string incomingInvoiceId = null);
        void AddWarning(string message, string source, string code = null, string incomingInvoiceId = null);
        void AddError(string message, string source, string code = null, string incomingInvoiceId = null);
        void AddError(Exception ex, string source, string code = null, string incomingInvoiceId = null);
        LogInfo[] PickUpLogInfoList();
    }
}
