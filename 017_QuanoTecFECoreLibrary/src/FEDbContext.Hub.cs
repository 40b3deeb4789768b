/*
 * Reads and writes hub settings, per-company hub credentials and incoming invoice records through
 * the HubSettingsSet, HubCredentialSet and IncomingInvoiceB2BSet sets, and returns sent documents
 * by delegating to invoice retrieval. The add and add-or-update methods only stage or modify
 * tracked entities and none of them saves, so the caller must save afterwards. UpdateSecurityToken
 * is the exception: it writes straight to the database. RetrieveAllIncomingInvoicesB2B builds one
 * predicate from company, document type, recipient, verified, period and PA-flow checks, evaluated
 * per record.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;


namespace QuanoTec.FE.CoreLibrary
{
    internal partial class FEDbContext : IDisposable
    {
        #region SentDocument (general)

        /// <summary>
        /// The result holds only what RetrieveAllSentInvoices returns for the company, copied into
        /// a new list.
        /// </summary>
        public IEnumerable<SelectedDocument> RetrieveAllSentDocuments(string companyCode)
        {
            var selectedInvoices = new List<SelectedDocument>();
            selectedInvoices.AddRange(this.RetrieveAllSentInvoices(companyCode));
            return selectedInvoices;
        }

        /// <summary>
        /// Same as the company overload, but selecting by document ids through
        /// RetrieveAllSentInvoices.
        /// </summary>
        public IEnumerable<SelectedDocument> RetrieveAllSentDocuments(IEnumerable<string> documentsIds)
        {
            var selectedInvoices = new List<SelectedDocument>();
            selectedInvoices.AddRange(this.RetrieveAllSentInvoices(documentsIds));
            return selectedInvoices;
        }

        #endregion SentDocument

        #region Hub

        #region HubSettings

        /// <summary>
        /// Stages the entity with no check for an existing row; AddOrUpdateHubSettings is the path
        /// that keeps settings to a single row.
        /// </summary>
        public void AddHubSettings(HubSettings hubSettings)
        {
            this.mc.HubSettingsSet.Add(hubSettings);
        }

        /// <summary>
        /// If a settings row exists, its tracked entity takes the new values through CopyFrom, so
        /// the change is persisted on save and the passed object itself is never added.
        /// </summary>
        public void AddOrUpdateHubSettings(HubSettings hubSettings)
        {
            var hs = this.RetrieveHubSettings();
            if (hs != null)
            {
                hs.CopyFrom(hubSettings);
                return;
            }
            this.AddHubSettings(hubSettings);
        }

        /// <summary>
        /// Returns the first row with no ordering, or null when the set is empty.
        /// </summary>
        public HubSettings RetrieveHubSettings()
        {
            return (from p in this.mc.HubSettingsSet
                    select p).FirstOrDefault();
        }
        #endregion HubSettings

        #region HubCredential

        /// <summary>
        /// Returns the first credential matching the company code, or null when there is none.
        /// </summary>
        public HubCredential RetrieveHubCredential(string companyCode)
        {
            return (from p in this.mc.HubCredentialSet
                    where p.CompanyCode == companyCode
                    select p).FirstOrDefault();
        }

        /// <summary>
        /// ToList runs the query now, so the caller gets a loaded list rather than a deferred
        /// query.
        /// </summary>
        public IEnumerable<HubCredential> RetrieveAllHubCredentials()
        {
            return (from p in this.mc.HubCredentialSet
                    select p).ToList();
        }

        /// <summary>
        /// The lookup queries the database, so a credential staged earlier in this context but not
        /// yet saved is not found by this check.
        /// </summary>
        public void AddHubCredential(HubCredential credential)
        {
            var c = this.RetrieveHubCredential(credential.CompanyCode);
            if (c == null)
            {
                this.mc.HubCredentialSet.Add(credential);
                return;
            }
            throw new Exception("Inserimento credenziali Hub: credenziali già presenti per l'ente di caricamento con codice " + credential.CompanyCode + ". Operazione annullata");
        }

        /// <summary>
        /// An existing credential for the company is updated in place; otherwise the add path runs
        /// its own lookup again before staging.
        /// </summary>
        public void AddOrUpdateHubCredential(HubCredential credential)
        {
            var c = this.RetrieveHubCredential(credential.CompanyCode);
            if (c != null)
            {
                c.CopyFrom(credential);
                return;
            }
            this.AddHubCredential(credential);
        }

        /// <summary>
        /// Runs immediately as raw SQL, outside change tracking, so tracked HubCredential entities
        /// in this context keep their old token. The {0} and {1} placeholders become command
        /// parameters. Null arguments are sent as empty strings, so a null userName matches rows
        /// whose Username is empty. Every row with that Username is updated.
        /// </summary>
        public void UpdateSecurityToken(string userName, string securityToken)
        {
            string sql = "UPDATE HubCredentialSet SET SecurityToken = {0} WHERE Username = {1}";
            this.mc.Database.ExecuteSqlCommand(sql, securityToken ?? string.Empty, userName ?? string.Empty);
        }

        #endregion HubCredential

        #region IncomingInvoiceB2B

        /// <summary>
        /// When DateCreated is missing it gets the local time, and a missing DateModified copies
        /// DateCreated, so a record with neither set starts with both equal.
        /// </summary>
        public void AddIncomingInvoiceB2B(IncomingInvoiceB2B incomingInvoiceB2B)
        {
            if(incomingInvoiceB2B.DateCreated==null)
                incomingInvoiceB2B.DateCreated = DateTime.Now;
            if (incomingInvoiceB2B.DateModified == null)
                incomingInvoiceB2B.DateModified = incomingInvoiceB2B.DateCreated;
            this.mc.IncomingInvoiceB2BSet.Add(incomingInvoiceB2B);
        }

         /// <summary>
         /// whereFunc is a Func rather than an expression, so Where binds to the in-memory LINQ
         /// overload: every record, with its Files and Hub, is loaded first and then filtered one
         /// by one.
         /// </summary>
         public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2B(IncomingInvoiceB2BFilterCriteria filterCriteria)
        {
            // Each check is ANDed into whereAnd, so a record must pass all of the ones that apply
            // to it.
            Func<IncomingInvoiceB2B, bool> whereFunc = p =>
            {
                bool whereAnd = true;

                // An empty company code in the criteria skips the company check.
                if (!string.IsNullOrEmpty(filterCriteria.CompayCode))
                    whereAnd = whereAnd && p.CompanyCode == filterCriteria.CompayCode;

                whereAnd = whereAnd && this.ApplyDocumentTypeFilter(p, filterCriteria);

                // The recipient check applies only when the record has a Hub; records without one
                // pass it.
                if (!string.IsNullOrEmpty(filterCriteria.RecipientId) && p.Hub!=null)
                    whereAnd = whereAnd && p.Hub.RecipientId == filterCriteria.RecipientId;

                // Verified records are excluded only for InvoiceB2B documents when IncludeVerified
                // is false; other types are kept regardless of Verified.
                if (p.DocumentType == (int)DocumentType.InvoiceB2B && (!filterCriteria.IncludeVerified))
                    whereAnd = whereAnd && (!p.Verified);

                whereAnd = whereAnd && this.ApplyPeriodFilter(p, filterCriteria);

                // The PA-flow check runs only for InvoicePA documents, and only if the record has
                // passed everything so far.
                if (p.DocumentType == (int)DocumentType.InvoicePA)
                {
                    if (whereAnd)
                        whereAnd = whereAnd && this.ApplyPAFlowFilter(p, filterCriteria);
                }
                
                return whereAnd;                
            };

            
            var results = this.mc.IncomingInvoiceB2BSet.Include(f => f.Files).Include(h => h.Hub)
                                                       .Where(whereFunc).ToList();
            return results;

        }

         /// <summary>
         /// Bounds default to DateTime.MinValue through today, compared by date only and inclusive.
         /// For LastSevenDays, if today is the 20th, dates from the 13th through the 20th pass,
         /// which is eight calendar days. Dates after today are outside the range for every period
         /// except an explicit later DateReceivedTo.
         /// </summary>
         private bool ApplyPeriodFilter(IncomingInvoiceB2B incomingInvoice, IncomingInvoiceB2BFilterCriteria filterCriteria)
         {
             bool result;
             var fromDate = DateTime.MinValue;
             var toDate = DateTime.Today;

             switch (filterCriteria.Period)
             {
                 case IncomingInvoiceSelectionPeriod.LastSevenDays:
                     fromDate = toDate.AddDays(-7);
                     break;
                 case IncomingInvoiceSelectionPeriod.LastFifteenDays:
                     fromDate = toDate.AddDays(-15);
                     break;
                 case IncomingInvoiceSelectionPeriod.LastThirtyDays:
                     fromDate = toDate.AddDays(-30);
                     break;
                 case IncomingInvoiceSelectionPeriod.FromDateToDate:
                     // Either bound left empty falls back to its default, MinValue or today.
                     if (filterCriteria.DateReceivedFrom != null)
                         fromDate = filterCriteria.DateReceivedFrom.Value;
                     if (filterCriteria.DateReceivedTo != null)
                         toDate = filterCriteria.DateReceivedTo.Value;
                     break;
                 default:
                     break;
             }

             // A record with no DateReceived always passes the period check.
             result = true;
             if (incomingInvoice.DateReceived != null)
                 result = (incomingInvoice.DateReceived.Value.Date >= fromDate.Date && incomingInvoice.DateReceived.Value.Date <= toDate.Date);            

             return result;

         }

         /// <summary>
         /// The result starts false and each enabled flag ORs in its own condition, so with no flag
         /// enabled every record is rejected. For example, with only Incoming set, a
         /// NotificationDelivered record passes only if it is Completed.
         /// </summary>
         private bool ApplyPAFlowFilter(IncomingInvoiceB2B incomingInvoice, IncomingInvoiceB2BFilterCriteria filterCriteria)
         {
             bool result = false;
             if (filterCriteria.Incoming)
                 result = incomingInvoice.Status == (int)B2BDocumentStatus.Received ||
                          incomingInvoice.Status == (int)B2BDocumentStatus.Processing ||
                          (incomingInvoice.Status == (int)B2BDocumentStatus.NotificationDelivered &&
                           incomingInvoice.Completed);

             // Counts as to-share when AccountantId is null or empty.
             if (filterCriteria.ToShareWithAccountant)
                 result = result || String.IsNullOrEmpty(incomingInvoice.AccountantId);

             if (filterCriteria.Accepted)
                 result = result || incomingInvoice.Status == (int)B2BDocumentStatus.NotificationAccepted ||
                          incomingInvoice.Status == (int)B2BDocumentStatus.NotificationAcceptedWithAltCodes;

             if (filterCriteria.Rejected)
                 result = result || incomingInvoice.Status == (int)B2BDocumentStatus.NotificationRefused ||
                          incomingInvoice.Status == (int)B2BDocumentStatus.Error;

             // The rejected-notice and expiry flags are considered only for InvoiceB2B and
             // InvoicePA documents.
             if (incomingInvoice.DocumentType == (int)DocumentType.InvoiceB2B ||
                 incomingInvoice.DocumentType == (int)DocumentType.InvoicePA)
             {
                 if (filterCriteria.RejectedNotice)
                 {
                     result = result || incomingInvoice.HasNoticeRejected();
                 }
                 if (filterCriteria.ExpiryTimeLimits)
                 {
                     result = result || incomingInvoice.Status == (int)B2BDocumentStatus.AcceptanceExpired;
                 }
             }
             return result;
         }

         /// <summary>
         /// FlowType None lets every document type through.
         /// </summary>
         private bool ApplyDocumentTypeFilter(IncomingInvoiceB2B incomingInvoice, IncomingInvoiceB2BFilterCriteria filterCriteria)
         {
             bool result = true;
             if (filterCriteria.FlowType != IncomingInvoiceFlowType.None)
             {
                 if (filterCriteria.FlowType == IncomingInvoiceFlowType.B2B)
                 {
                     // B2B flow keeps InvoiceB2B, plus CreditNoteB2B when IncludeB2bIncreased is
                     // set.
                     result = incomingInvoice.DocumentType == (int)DocumentType.InvoiceB2B;
                     if (filterCriteria.IncludeB2bIncreased)
                         result = result || incomingInvoice.DocumentType == (int)DocumentType.CreditNoteB2B;
                 }
                 else 
                 {
                     // Any flow type other than None and B2B keeps only InvoicePA.
                     result = incomingInvoice.DocumentType == (int)DocumentType.InvoicePA;
                 }
             }                 
             return result;
         }

         #region Update Status methods

         
         /// <summary>
         /// Selects records still open for status updates: neither Completed nor Freezed, and
         /// InvoicePA only. Here the lambda is an expression, so the filter runs in the database.
         /// </summary>
         public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BToUpdate()
         {

             var results = this.mc.IncomingInvoiceB2BSet.Include(f => f.Files).Include(h => h.Hub)
                                                     .Where(
                                                         p =>
                                                         p.Completed == false && p.Freezed == false &&
                                                         p.DocumentType == (int) DocumentType.InvoicePA).ToList();

             return results;
         }

        /// <summary>
        /// Unlike the parameterless overload, this one applies no document-type restriction and
        /// returns open records of every type for the company.
        /// </summary>
        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BToUpdate(string companyCode)
        {

            var results = this.mc.IncomingInvoiceB2BSet.Include(f => f.Files).Include(h => h.Hub)
                                                    .Where(
                                                        p =>
                                                        p.Completed == false && p.Freezed == false &&
                                                        p.CompanyCode == companyCode).ToList();

            return results;
        }

         #endregion

        #region KeySource

        /// <summary>
        /// Counts the matching rows in the database and reports whether there is at least one; a
        /// null or empty KeySource counts as empty.
        /// </summary>
        public bool ThereAreIncomingInvoicesB2BWithEmptyKeySource()
        {
            var count = (from p in this.mc.IncomingInvoiceB2BSet
                         where (string.IsNullOrEmpty(p.KeySource))
                         select p).Count();

            return count > 0;
        }

        /// <summary>
        /// Same as the overload above, limited to one company code.
        /// </summary>
        public bool ThereAreIncomingInvoicesB2BWithEmptyKeySource(string companyCode)
        {
            var count = (from p in this.mc.IncomingInvoiceB2BSet
                         where (string.IsNullOrEmpty(p.KeySource) && p.CompanyCode == companyCode)
                         select p).Count();

            return count > 0;
        }

        /// <summary>
        /// Returns the full records, with Files and Hub loaded, instead of just a yes/no.
        /// </summary>
        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BWithEmptyKeySource()
        {
            var results = this.mc.IncomingInvoiceB2BSet.Include(f => f.Files).Include(h => h.Hub)
                                                       .Where(p => string.IsNullOrEmpty(p.KeySource)).ToList();
            return results;
        }

        /// <summary>
        /// Same as the overload above, limited to one company code.
        /// </summary>
        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2BWithEmptyKeySource(string companyCode)
        {
            var results = this.mc.IncomingInvoiceB2BSet.Include(f => f.Files).Include(h => h.Hub)
                                                       .Where(p => string.IsNullOrEmpty(p.KeySource) && p.CompanyCode == companyCode).ToList();
            return results;
        }

        #endregion

        /// <summary>
        /// Returns the record with its Files and Hub, or null when no id matches.
        /// </summary>
        public IncomingInvoiceB2B RetrieveIncomingInvoiceB2B(string incomingInvoiceB2BId)
        {
            var result = this.mc.IncomingInvoiceB2BSet.Include(f => f.Files).Include(h => h.Hub)
                                                      .Where(i => i.Id == incomingInvoiceB2BId).FirstOrDefault();
            return result;
        }        

        #endregion IncomingInvoiceB2B


        #endregion HubRegion
    }
}
