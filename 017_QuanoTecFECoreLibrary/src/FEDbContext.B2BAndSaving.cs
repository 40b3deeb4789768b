/*
 * Lookup, persistence and cleanup helpers for part of the context, all working through mc.
 * Incoming B2B invoices are found by hub id and company code, or by invoice details, or in lists
 * filtered on status and the frozen flag. A single ElabDocSignal row is created on first request.
 * SaveChanges gathers validation messages on failure and rolls back tracked changes before
 * throwing, so the other helpers that save through it never leave pending edits behind. Dispose
 * releases mc once, after which no method here can be used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Model;

namespace QuanoTec.FE.CoreLibrary
{
    partial class FEDbContext : IDisposable
    {
        #region Incoming Invoice B2B

        /// <summary>
        /// Returns the B2B invoice matching the given Hub Id and Company Code
        /// </summary>
        /// <param name="hubId">Hub Id</param>
        /// <param name="companyCode">Company Code</param>
        /// <returns>Returns the matching invoice B2B, or null</returns>
        public IncomingInvoiceB2B RetrieveIncomingInvoiceB2bByExternalId(string hubId, string companyCode)
        {
            // Files and Hub are loaded eagerly so callers can read them directly; with no OrderBy,
            // which row is returned when several match is not fixed by the query.
            return mc.IncomingInvoiceB2BSet.Include(f => f.Files)
                                           .Include(h => h.Hub)
                                           .FirstOrDefault(i => i.Hub.HubId == hubId
                                                            && i.CompanyCode == companyCode);
        }

        /// <summary>
        /// Check if a B2B invoice already exists in storage
        /// </summary>
        /// <param name="incomingInvoiceB2B">Invoice</param>
        /// <returns>True if exists, else False</returns>
        public bool IncomingInvoiceB2BExists(IncomingInvoiceB2B incomingInvoiceB2B)
        {
            // Without a Hub there is no hub id to match, so the invoice counts as not stored and
            // no query is run; this also keeps the query below from reading a null Hub.
            if (incomingInvoiceB2B.Hub == null)
            {
                return false;
            }

            IQueryable<IncomingInvoiceB2B> invoices = from i in mc.IncomingInvoiceB2BSet.Include(h => h.Hub)
                                                      where i.Hub.HubId == incomingInvoiceB2B.Hub.HubId
                                                      && i.CompanyCode == incomingInvoiceB2B.CompanyCode
                                                      select i;

            // The query above is deferred and runs here, fetching at most one row.
            if (invoices.FirstOrDefault() != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Check if the stored and imported B2B invoice are the same document
        /// </summary>
        /// <param name="incomingInvoiceB2B">Imported invoice</param>
        /// <returns>True if is the same invoice, else False</returns>
        public bool IncomingInvoiceB2BExistsAsTheSameDocument(IncomingInvoiceB2B incomingInvoiceB2B)
        {
            // Matches on company code, date, number and supplier tax id rather than hub id, so the
            // same document delivered under another hub id is still found.
            return (from p in mc.IncomingInvoiceB2BSet
                    where p.CompanyCode == incomingInvoiceB2B.CompanyCode
                    && p.InvoiceDate == incomingInvoiceB2B.InvoiceDate
                    && p.InvoiceNumber == incomingInvoiceB2B.InvoiceNumber
                    && p.SupplierTaxId == incomingInvoiceB2B.SupplierTaxId
                    select p).Count() > 0;
        }

        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BToConfirmReceipt()
        {
            // ToList runs the query at once, so the returned list does not depend on later changes
            // to the set.
            return mc.IncomingInvoiceB2BSet.Include(f => f.Files)
                                           .Include(h => h.Hub)
                                           .Where(i => i.Status == (int)IncomingInvoiceState.Received
                                                    && i.Freezed == false)
                                           .ToList();
        }

        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BToShareWithAccountant()
        {
            // Selects invoices that have an accountant assigned but are not yet shared, skipping
            // frozen ones.
            return mc.IncomingInvoiceB2BSet.Include(f => f.Files)
                                           .Include(h => h.Hub)
                                           .Where(i => i.AccountantId != null
                                                    && i.SharedWithAccountant == false
                                                    && i.Freezed == false)
                                           .ToList();
        }

        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BToAcceptOrReject()
        {
            // Both Delivered and DeliveredOrRead count as awaiting a decision, across every
            // company.
            List<IncomingInvoiceB2B> aka = mc.IncomingInvoiceB2BSet.Include(h => h.Hub)
                                                                   .Include(f => f.Files)
                                                                   .Where(incomingInvoice => incomingInvoice.Freezed == false
                                                                           && (incomingInvoice.Status == (int)IncomingInvoiceState.DeliveredOrRead
                                                                               || incomingInvoice.Status == (int)IncomingInvoiceState.Delivered))
                                                                   .ToList();

            return aka;
        }

        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesSDIToAcceptOrReject(string companyCode)
        {
            // Same states as the method above but for one company, and Files is not included here.
            List<IncomingInvoiceB2B> aka = mc.IncomingInvoiceB2BSet.Include(h => h.Hub)
                                                                   .Where(incomingInvoice => incomingInvoice.CompanyCode == companyCode
                                                                           && incomingInvoice.Freezed == false
                                                                           && (incomingInvoice.Status == (int)IncomingInvoiceState.DeliveredOrRead
                                                                               || incomingInvoice.Status == (int)IncomingInvoiceState.Delivered))
                                                                   .ToList();

            return aka;
        }
        #endregion

        /// <summary>ELAB BIZZ TRANSFER/DOC SIGNAL</summary>
        #region ELAB BIZZ TRANSFER/DOC SIGNAL

        private bool ElabDocSignalExists()
        {
            // Any row at all counts, however many exist.
            return mc.ElabDocSignalSet.Count() > 0;
        }

        private void CreateDefaultElabDocSignal()
        {
            mc.ElabDocSignalSet.Add(new ElabDocSignal());
            // Goes through this class's SaveChanges, so a failed insert is discarded rather than
            // left pending.
            SaveChanges();
        }

        internal ElabDocSignal RetrieveElabDocSignal()
        {
            // Creating the row first guarantees FirstOrDefault below finds one; if several rows
            // exist, the first returned by the database is used.
            if (!ElabDocSignalExists())
            {
                CreateDefaultElabDocSignal();
            }

            ElabDocSignal eds = mc.ElabDocSignalSet.FirstOrDefault();

            return eds;
        }

        #endregion

        #region Generic Methods
        public void SaveChanges()
        {
            try
            {
                mc.SaveChanges();
            }
            catch (Exception)
            {
                // Messages are joined with a leading newline each, so errors A and B give
                // "\nA\nB".
                string message = String.Empty;

                IEnumerable<System.Data.Entity.Validation.DbEntityValidationResult> errors = mc.GetValidationErrors();
                if (errors.Count() > 0)
                {
                    foreach (System.Data.Entity.Validation.DbEntityValidationResult err in errors)
                    {
                        foreach (System.Data.Entity.Validation.DbValidationError val in err.ValidationErrors)
                        {
                            message = message + "\n" + val.ErrorMessage;
                        }
                    }
                }
                // Rolling back before throwing keeps the same bad changes from failing every later
                // SaveChanges on this context.
                DiscardEntriesChanges();

                // Validation messages replace the caught exception; otherwise the original is
                // rethrown as is.
                if (!String.IsNullOrEmpty(message))
                {
                    throw new Exception(message);
                }
                else
                {
                    throw;
                }
            }
        }

        private void DiscardEntriesChanges()
        {
            foreach (var entry in mc.ChangeTracker.Entries())
            {
                switch (entry.State)
                {
                    // Only the tracked state is reset; the changed values stay on the entity in
                    // memory.
                    case EntityState.Modified:
                        entry.State = EntityState.Unchanged;
                        break;
                    case EntityState.Deleted:
                        // Reload reads the row back from the database, which also returns the
                        // entry to Unchanged.
                        entry.Reload();
                        break;
                    case EntityState.Added:
                        // Detaching drops the new entity from the context, so it is never
                        // inserted.
                        entry.State = EntityState.Detached;
                        break;
                }
            }
        }

        internal int ExecuteSqlCommand(string script, params object[] parameters)
        {
            // Parameters are passed straight through; the result is the affected row count the
            // database reports.
            return mc.Database.ExecuteSqlCommand(script, parameters);
        }

        internal int ExecuteSqlCommand(string script, int timeout, params object[] parameters)
        {
            // The timeout is set on the shared Database object, so it stays in effect for every
            // later command and query on this context, including the overload above.
            mc.Database.CommandTimeout = timeout;
            return mc.Database.ExecuteSqlCommand(script, parameters);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes repeated calls do nothing.
            if (!this.disposed)
            {
                // With disposing false, mc is left untouched.
                if (disposing)
                {
                    if (mc != null)
                    {
                        mc.Dispose();
                        // Clearing mc means any later call on this context fails on a null
                        // reference.
                        mc = null;
                    }
                }
                // Note disposing has been done.
                disposed = true;
            }
        }

        public void Dispose()
        {
            // Passes true so mc is released.
            Dispose(true);
        }
        #endregion
    }
}
