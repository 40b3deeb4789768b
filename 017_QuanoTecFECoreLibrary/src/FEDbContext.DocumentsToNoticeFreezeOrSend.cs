using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Core.EntityClient;
using System.Linq;

namespace QuanoTec.FE.CoreLibrary
{
    internal partial class FEDbContext : IDisposable
    {
        #region Notification

        /// <summary>
        /// Recupera la lista delle fatture ricevute da inviare per la notifica dell'ultimo stato di invio
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Model.IncomingInvoice> RetrieveAllIncomingInvoicesToSendNotice()
        {
            // The first ToList runs the state and Freezed filter in the database and loads the
            // included notice results and FatturaPA data. HasNoticeOutcoming then runs in memory,
            // so moving it before that ToList would require Entity Framework to translate it to
            // SQL.
            List<Model.IncomingInvoice> list = mc.IncomingInvoicePASet.Include(p => p.CustomerNoticeResults.Select(s => s.CustomerNoticeResultSdIResults))
                .Include(r => r.FEPAFatturaPARicevuta)
                .Where(incomingInvoice => incomingInvoice.Freezed == false &&
                                           (incomingInvoice.State == 2 || incomingInvoice.State == 3)).ToList()
                .Where(p => p.HasNoticeOutcoming())
                .ToList();

            return list;
        }

        #endregion

        #region Incoming invoice blocked

        /// <summary>
        /// Recupera tutte le fatture ricevute che non hanno ancora finito il loro work-flow ma hanno un errore simile ricorrente più di x volte
        /// </summary>
        /// <returns>IEnumerable di fatture/status</returns>
        public IEnumerable<Model.IIncomingDocument> RetrieveAllIncomingInvoicesToFreeze()
        {
            // This stays empty and is returned as is when the feature is off, so callers always
            // get a list and never null.
            List<Model.IIncomingDocument> incomingDocument = new List<Model.IIncomingDocument>();

            /* #1 Check se la feature è stata abilitata */
            Model.Settings settings = this.RetrieveSettings();

            /* Feature della init del maxOccurenceError */
            if (settings.MaxOccurenceError <= 0)
                return incomingDocument;

            /* #2 Recupera la fattura non sbloccata che ha lo stesso documentId */
            IQueryable<Model.IncomingInvoice> queryFatturePA = mc.IncomingInvoicePASet.Join(mc.RepetitiveErrorSet
                , incomingInvoice => incomingInvoice.Id
                , errors => errors.DocumentId
                , (incomingInvoice, errors) => new { incomingInvoice, errors })
                .Where(h => h.errors.Count > settings.MaxOccurenceError && h.incomingInvoice.Freezed == false && h.incomingInvoice.Completed == false)
                .Select(h => h.incomingInvoice);

            // The result is materialized here so the count check below does not run the join a
            // second time.
            var listInvoices = queryFatturePA.ToList();

            // The counts from GetRepetiveErrorCounts are tried only when the direct join finds
            // nothing. The threshold is strict: with MaxOccurenceError = 3, only a Count of 4 or
            // more qualifies.
            if(listInvoices.Count() <= 0)
            {
                var repetiveErrorCounts = this.GetRepetiveErrorCounts();

                queryFatturePA = mc.IncomingInvoicePASet.Join(repetiveErrorCounts
                , incomingInvoice => incomingInvoice.Id
                , c => c.DocumentId
                , (incomingInvoice, c) => new { incomingInvoice, c })
                .Where(h => h.c.Count > settings.MaxOccurenceError && h.incomingInvoice.Freezed == false && h.incomingInvoice.Completed == false)
                .Select(h => h.incomingInvoice);

                listInvoices = queryFatturePA.ToList();
            }

            // FatturaPA invoices come first in the result and B2B invoices follow.
            incomingDocument.AddRange(listInvoices);

            // B2B invoices are checked against the same threshold as the FatturaPA ones. Whether
            // the fallback below runs depends only on the B2B result, not on what the FatturaPA
            // search found.
            IQueryable<Model.IncomingInvoiceB2B> queryB2B = mc.IncomingInvoiceB2BSet.Join(mc.RepetitiveErrorSet
                , incomingInvoiceB2B => incomingInvoiceB2B.Id
                , errors => errors.DocumentId
                , (incomingInvoiceB2B, errors) => new { incomingInvoiceB2B, errors })
                .Where(h => h.errors.Count > settings.MaxOccurenceError && h.incomingInvoiceB2B.Freezed == false && h.incomingInvoiceB2B.Completed == false)
                .Select(h => h.incomingInvoiceB2B);

            var listB2B = queryB2B.ToList();

            // As with FatturaPA, the counts from GetRepetiveErrorCounts are used only when the
            // direct B2B join returns nothing.
            if (listB2B.Count() <= 0)
            {
                var repetiveErrorCounts = this.GetRepetiveErrorCounts();

                queryB2B = mc.IncomingInvoiceB2BSet.Join(repetiveErrorCounts
                , incomingInvoiceB2B => incomingInvoiceB2B.Id
                , c => c.DocumentId
                , (incomingInvoiceB2B, c) => new { incomingInvoiceB2B, c })
                .Where(h => h.c.Count > settings.MaxOccurenceError && h.incomingInvoiceB2B.Freezed == false && h.incomingInvoiceB2B.Completed == false)
                .Select(h => h.incomingInvoiceB2B);

                listB2B = queryB2B.ToList();
            }

            incomingDocument.AddRange(listB2B);

            return incomingDocument;
        }

        #endregion

        #region Outcoming invoice to send

        /// <summary>
        /// Recupera tutte le fatture emesse da Invoicex che sono state leggere e salvate in locale per l'invio a SdI
        /// </summary>
        /// <returns>IEnumerable di fatture/status/isb2b</returns>
        public IEnumerable<Model.IDocument> RetrieveAllDocumentsToSend()
        {
            // The results are copied into a new list, so the caller gets a materialized collection
            // typed as IDocument.
            List<Model.IDocument> outcomingDocument = new List<Model.IDocument>();

            outcomingDocument.AddRange(this.RetrieveAllInvoicesToSend());

            return outcomingDocument;
        }

        /// <summary>
        /// Recupera tutte le fatture emesse da Invoicex che sono state leggere e salvate in locale per l'invio a SdI filtrate per codice fiscale dell'utente
        /// che ha provveduto inizialmente alla lettura del documento
        /// </summary>
        /// <returns>IEnumerable di fatture/status/isb2b</returns>
        public IEnumerable<Model.IDocument> RetrieveAllDocumentsToSend(string companyCode)
        {
            // The filtering by company code happens in RetrieveAllInvoicesToSend; this overload
            // only copies its result into a list.
            List<Model.IDocument> outcomingDocumentFiltered = new List<Model.IDocument>();

            outcomingDocumentFiltered.AddRange(this.RetrieveAllInvoicesToSend(companyCode));

            return outcomingDocumentFiltered;
        }

        public IEnumerable<Model.IDocument> RetrieveAllDocumentsToSend(IEnumerable<string> documentsIds)
        {
            // The selection by document ids happens in RetrieveAllInvoicesToSend. An empty id
            // sequence gives whatever that method returns for it.
            List<Model.IDocument> outcomingDocumentFiltered = new List<Model.IDocument>();

            outcomingDocumentFiltered.AddRange(this.RetrieveAllInvoicesToSend(documentsIds));

            return outcomingDocumentFiltered;
        }

        public IEnumerable<Model.SelectedDocument> RetrieveAllSentDocuments()
        {
            // The sent invoices are copied into a new list of SelectedDocument.
            List<Model.SelectedDocument> outcomingDocument = new List<Model.SelectedDocument>();

            outcomingDocument.AddRange(this.RetrieveAllSentInvoices());

            return outcomingDocument;
        }

        #endregion
    }
}
