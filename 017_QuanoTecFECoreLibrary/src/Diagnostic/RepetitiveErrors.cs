using System;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary.Diagnostic
{
    /// <summary>
    /// Counts how often the same error is logged for a document (RepetitiveErrorSet); the
    /// Freezing phase freezes documents whose count passes Settings.MaxOccurenceError.
    /// </summary>
    internal class RepetitiveErrors : IDisposable
    {
        private FEModelContainer mc = new FEModelContainer(FEDbContext.CreateConnectionString());

        public void Add(string documentId, string code, string description)
        {
            var error = mc.RepetitiveErrorSet.FirstOrDefault(p => p.DocumentId == documentId
                && p.ErrorCode == code && p.ErrorDescription == description);
            if (error == null)
            {
                error = new RepetitiveError { DocumentId = documentId, ErrorCode = code, ErrorDescription = description };
                mc.RepetitiveErrorSet.Add(error);
            }
            error.Count++;
            mc.SaveChanges();
        }

        /// <summary>
        /// Removes the errors of documents that no longer exist or are completed.
        /// </summary>
        public void RemoveAllNoLongerValidRepetitiveErrors()
        {
            foreach (var documentId in mc.RepetitiveErrorSet.Select(p => p.DocumentId).Distinct().ToList())
            {
                var invoice = mc.InvoicePASet.FirstOrDefault(p => p.Id == documentId);
                bool valid = invoice != null ? !invoice.IsCompleted()
                    : mc.IncomingInvoicePASet.Any(p => p.Id == documentId && !p.Completed)
                      || mc.IncomingInvoiceB2BSet.Any(p => p.Id == documentId && !p.Completed);
                if (!valid)
                    mc.RepetitiveErrorSet.RemoveRange(mc.RepetitiveErrorSet.Where(p => p.DocumentId == documentId));
            }
            mc.SaveChanges();
        }

        public void Dispose()
        {
            mc.Dispose();
        }
    }
}
