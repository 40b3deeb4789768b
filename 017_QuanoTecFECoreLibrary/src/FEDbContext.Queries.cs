/*
 * Query helpers that read invoices and their error records through the mc context. Public and
 * internal methods compose private filters on deferred LINQ queries, and no database work happens
 * until ToList runs. Filtered results come back as lightweight SelectedDocument projections or as
 * full Invoice entities. RemoveAllRepetitiveErrors only marks rows for deletion, so a later save
 * on the same context is needed to persist it.
 */
using System;
using System.Data.Entity;
using System.Collections.Generic;
using QuanoTec.FE.CoreLibrary.Model;
using System.Runtime.CompilerServices;
using QuanoTec.FE.Enumerations;
using System.Linq;
using System.Linq.Expressions;
using DocumentState = QuanoTec.FE.CoreLibrary.FEPA.Attiva.DocumentState;

namespace QuanoTec.FE.CoreLibrary
{
    partial class FEDbContext: IDisposable
    {

        public IEnumerable<SelectedDocument> RetrieveAllSentInvoices(IEnumerable<string> invoicesIds)
        {
            // The projection starts deferred, and both filters are added before the single ToList,
            // so they become one SQL statement.
            var query = this.GetQueryRetrieveAllInvoiceToUpdate();
            query = AddSentStateFilter(query);
            // An empty id list makes Contains false for every row, so the result is empty rather
            // than unfiltered.
            query = this.AddDocumentsIdFilter(query, invoicesIds);

            return query.ToList();
        }

        public IEnumerable<Invoice> RetrieveAllDocumentsToFreeze()
        {
            Settings settings = this.RetrieveSettings();

            // A limit of zero or less turns freezing off: an empty list is returned and no query
            // runs.
            if (settings.MaxOccurenceError <= 0)
            {
                return new List<Invoice>();
            }

            //TUTTI QUELLI CON LO STESSO ERRORE
            var invoicesWithSameErrors = from invoice in mc.InvoicePASet
                                         join errors in mc.RepetitiveErrorSet on invoice.Id equals errors.DocumentId
                                         select new { invoice, errors };

            // The check is strictly greater: with MaxOccurenceError 3, an error row with Count 4
            // qualifies and one with Count 3 does not.
            IQueryable<Invoice> query = from joined in invoicesWithSameErrors
                                        where joined.errors.Count > settings.MaxOccurenceError
                                        select joined.invoice;
            // IsCompleted is a method on the entity, so this filter runs in memory after ToList
            // rather than in SQL.
            List<Invoice> list = query.ToList().FindAll((Invoice p) => p.Freezed == false && p.IsCompleted() == false);

            // The second lookup runs only when the first one finds no unfrozen, incomplete
            // invoice.
            if (list.Count() <= 0)
            {
                var error_count = this.GetRepetiveErrorCounts();

                //TUTTI QUELLI CON ERRORI USATI MOLTE VOLTE
                var invoicesWithRepetiveErrors = from invoice in mc.InvoicePASet
                                                 join c in error_count on invoice.Id equals c.DocumentId
                                                 select new { invoice, c };

                query = from joined in invoicesWithRepetiveErrors
                        where joined.c.Count > settings.MaxOccurenceError
                        select joined.invoice;

                // The same freezing threshold and in-memory filter are used here as in the first
                // lookup.
                list = query.ToList().FindAll((Invoice p) => p.Freezed == false && p.IsCompleted() == false);
            }

            return list;
        }

        internal IEnumerable<SelectedDocument> RetrieveAllDocumentsSentWithOtherServices(String companyCode)
        {
            // State values are integer constants joined into the SQL text, while companyCode goes
            // in as parameter @p0. A null code is sent as an empty string. Because of the inner
            // join, an invoice with several non-email sendings returns one row for each sending.
            var c = this.mc.Database.SqlQuery<SelectedDocument>(
                "SELECT Invoice.Id, Invoice.State, Invoice.DocumentType, Invoice.Freezed FROM InvoicePASet Invoice INNER JOIN InvoicePASendingSet Sending ON( Invoice.Id = Sending.InvoicePAId)"
                + " WHERE Invoice.State <> " + (int)DocumentState.NOTSENT + " AND Invoice.CompanyCode = @p0"
                + " AND Invoice.Freezed = 0 AND (Invoice.State = " + (int)DocumentState.SENT + " OR Invoice.State = " + (int)DocumentState.CUSTOMERROR + " OR Invoice.State = 12) AND Sending.SendingServiceType <> " + (int)ServicesType.SSEMAILSERVICE,
                companyCode ?? string.Empty).ToList();

            return c;
        }

        public void RemoveAllRepetitiveErrors(String documentId)
        {
            // Removals are only staged on the context here and need a later save on the same
            // context to reach the database.
            var c = this.mc.RepetitiveErrorSet.Where(p => p.DocumentId == documentId);
            c.ForEach((RepetitiveError e) =>
           {
               this.mc.RepetitiveErrorSet.Remove(e);
           });
        }

        private static IQueryable<Invoice> AddToSendStateFilter(IQueryable<Invoice> query)
        {
            // This keeps unfrozen documents in READYTOSEND, ERROR or raw state 11. Like the other
            // filters, it returns a new query and leaves its input unchanged.
            query = query.Where((Invoice p) =>
                (p.State == (int)DocumentState.READYTOSEND || p.State == 11 || p.State == (int)DocumentState.ERROR)
                && p.Freezed == false);
            return query;
        }

        private static IQueryable<SelectedDocument> AddSentStateFilter(IQueryable<SelectedDocument> query)
        {
            // These are the same state set and frozen check used in the SQL of
            // RetrieveAllDocumentsSentWithOtherServices.
            query = query.Where((SelectedDocument p) =>
                (p.State == (int)DocumentState.SENT || p.State == (int)DocumentState.CUSTOMERROR || p.State == 12)
                && p.Freezed == false);
            return query;
        }

        private IQueryable<Invoice> AddDocumentsIdFilter(IQueryable<Invoice> query, IEnumerable<string> documentsIds)
        {
            // Contains on a local collection becomes an IN list of the supplied ids.
            query = query.Where(p => documentsIds.Contains(p.Id));
            return query;
        }

        private IQueryable<SelectedDocument> AddDocumentsIdFilter(IQueryable<SelectedDocument> query, IEnumerable<string> documentsIds)
        {
            query = query.Where(p => documentsIds.Contains(p.Id));
            return query;
        }

        #region Queries

        IQueryable<Invoice> GetRetriveAllInvoiceQuery()
        {
            DbSet<Invoice> Invoice = this.mc.InvoicePASet;

            // The three chained Include calls each add a path under Sendings, so the final query
            // eagerly loads FEPAFatturaPA, Hub and SendingSdIResults together.
            var query_invoice_allinclude_fatture = from onlyPA in Invoice.Include(p => p.Sendings.Select(f => f.FEPAFatturaPA))
                                                   select onlyPA;
            var query_invoice_include_hubs = from onlyPA in query_invoice_allinclude_fatture.Include(p => p.Sendings.Select(h => h.Hub))
                                             select onlyPA;
            var query_invoice_include_sendingsdi_results = from onlyPA in query_invoice_include_hubs.Include(p => p.Sendings.Select(s => s.SendingSdIResults))
                                                           select onlyPA;

            IQueryable<Invoice> dummy = (from invoice in query_invoice_include_sendingsdi_results
                                         select invoice);

            return dummy;
        }

        IQueryable<SelectedDocument> GetQueryRetrieveAllInvoiceToUpdate()
        {
            DbSet<Invoice> Invoice = this.mc.InvoicePASet;

            // Only four columns are selected, and the stored integer DocumentType is cast to the
            // DocumentType enum in the projection.
            var query = from invoice in Invoice
                        select new SelectedDocument
                        {
                            Id = invoice.Id,
                            State = invoice.State,
                            DocumentType = (DocumentType)invoice.DocumentType,
                            Freezed = invoice.Freezed
                        };
            return query;
        }
        #endregion
    }
}
