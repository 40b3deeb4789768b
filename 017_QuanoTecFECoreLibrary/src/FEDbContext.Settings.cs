/*
 * Data-access helpers on a partial context class over an Entity Framework model held in mc. They
 * project a company's invoices, fetch or lazily create single settings rows, upsert settings and
 * credentials looked up by company or sender code, read document logs, and store or load incoming
 * invoices. Add and upsert methods only stage changes in the sets; only the two default-creation
 * helpers call SaveChanges themselves, so callers must save afterwards. Each upsert looks up the
 * key and copies fields onto the tracked entity when one is found, otherwise it adds the passed
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    internal partial class FEDbContext : IDisposable
    {
        #region InvoicePA

        /// <summary>
        /// Returns a deferred query that runs only when the caller enumerates it. It projects each
        /// invoice of the company into a SelectedDocument holding id, state, freeze flag and the
        /// stored type cast to the DocumentType enum.
        /// </summary>
        private IQueryable<SelectedDocument> GetQueryRetrieveAllInvoiceToUpdate(string companyCode)
        {
            var query = from invoice in mc.InvoicePASet
                        where invoice.CompanyCode == companyCode
                        select new SelectedDocument
                        {
                            Id = invoice.Id,
                            State = invoice.State,
                            DocumentType = (DocumentType)invoice.DocumentType,
                            Freezed = invoice.Freezed
                        };

            return query;
        }

        #endregion InvoicePA

        #region Settings

        private bool SettingsExists()
        {
            // Any existing row counts as present, so settings are not created twice.
            return mc.SettingsSet.Count() > 0;
        }

        private void CreateDefaultSettings()
        {
            mc.SettingsSet.Add(new Settings());
            // Saved at once because the FirstOrDefault in RetrieveSettings queries the database,
            // and an added but unsaved row would not be returned.
            SaveChanges();
        }

        /// <summary>
        /// Creates a default row on first use, so after a successful save the result is not null;
        /// if several rows exist, FirstOrDefault without ordering returns an unspecified one.
        /// </summary>
        public Settings RetrieveSettings()
        {
            if (!SettingsExists())
            {
                CreateDefaultSettings();
            }

            return mc.SettingsSet.FirstOrDefault();
        }

        public DmsSettings RetrieveDmsSettings()
        {
            // Unlike RetrieveSettings, this creates nothing and returns null when no DMS settings
            // row exists.
            return mc.DmsSettingsSet.FirstOrDefault();
        }

        public void AddDmsSettings(DmsSettings dmsSettings)
        {
            mc.DmsSettingsSet.Add(dmsSettings);
        }

        public void AddUtdsSettings(UtdsSettings utdsSettings)
        {
            mc.UtdsSettingsSet.Add(utdsSettings);
        }

        public UtdsSettings RetrieveUtdsSettings(string companyCode)
        {
            return mc.UtdsSettingsSet.Where(p => p.CompanyCode == companyCode).FirstOrDefault();
        }

        /// <summary>
        /// Upsert keyed by CompanyCode: when a row exists, CopyFrom updates that tracked entity and
        /// the passed object is not added; neither path saves.
        /// </summary>
        public void AddOrUpdateUtdsSettings(UtdsSettings utdsSettings)
        {
            var existing = RetrieveUtdsSettings(utdsSettings.CompanyCode);
            if (existing != null)
            {
                existing.CopyFrom(utdsSettings);
                return;
            }

            AddUtdsSettings(utdsSettings);
        }

        public void AddPECSettings(PECSettings pecSettings)
        {
            mc.PECSettingsSet.Add(pecSettings);
        }

        public PECSettings RetrievePECSettings(string senderCode)
        {
            return mc.PECSettingsSet.Where(p => p.SenderCode == senderCode).FirstOrDefault();
        }

        /// <summary>
        /// Same upsert pattern, keyed by SenderCode.
        /// </summary>
        public void AddOrUpdatePECSettings(PECSettings pecSettings)
        {
            var existing = RetrievePECSettings(pecSettings.SenderCode);
            if (existing != null)
            {
                existing.CopyFrom(pecSettings);
                return;
            }

            AddPECSettings(pecSettings);
        }

        #endregion Settings

        #region FEPA

        public IEnumerable<string> RetrieveAllFEPACompaniesCodes()
        {
            var codes = new List<string>();
            // Enumerates every credential row, so a code stored twice appears twice in the result.
            foreach (var credential in mc.FEPACredentialSet)
            {
                codes.Add(credential.CompanyCode);
            }

            return codes;
        }

        public FEPACredential RetrieveFEPACredential(string companyCode)
        {
            return mc.FEPACredentialSet.Where(p => p.CompanyCode == companyCode).FirstOrDefault();
        }

        public void AddFEPACredential(FEPACredential credential)
        {
            var existing = RetrieveFEPACredential(credential.CompanyCode);
            if (existing == null)
            {
                mc.FEPACredentialSet.Add(credential);
                return;
            }

            // Thrown when a credential for this company code already exists, cancelling the
            // insert.
            throw new Exception("Inserimento credenziali: credenziali già presenti per l'ente di caricamento con codice " + credential.CompanyCode + ". Operazione annullata");
        }

        public void AddOrUpdateFEPACredential(FEPACredential credential)
        {
            var existing = RetrieveFEPACredential(credential.CompanyCode);
            if (existing != null)
            {
                existing.CopyFrom(credential);
                return;
            }

            // Reached only when the lookup above found nothing, so the duplicate check in
            // AddFEPACredential normally passes.
            AddFEPACredential(credential);
        }

        public void AddFEPASettings(FEPASettings fepaSettings)
        {
            mc.FEPASettingsSet.Add(fepaSettings);
        }

        public void AddOrUpdateFEPASettings(FEPASettings fepaSettings)
        {
            // RetrieveFEPASettings creates and saves a default row when the table is empty, so
            // normally an existing row is found and the incoming values are copied onto it.
            var existing = RetrieveFEPASettings();
            if (existing != null)
            {
                existing.CopyFrom(fepaSettings);
                return;
            }

            AddFEPASettings(fepaSettings);
        }

        private bool FEPASettingsExists()
        {
            return mc.FEPASettingsSet.Count() > 0;
        }

        private void CreateDefaultFEPASettings()
        {
            mc.FEPASettingsSet.Add(new FEPASettings());
            SaveChanges();
        }

        public FEPASettings RetrieveFEPASettings()
        {
            if (!FEPASettingsExists())
            {
                CreateDefaultFEPASettings();
            }

            return mc.FEPASettingsSet.FirstOrDefault();
        }

        public FEPAAuthenticationType RetrieveFEPAAuthenticationType()
        {
            var settings = RetrieveFEPASettings();
            // Falls back to BaseAuthentication without settings; otherwise the stored integer is
            // cast to the enum.
            if (settings != null)
            {
                return (FEPAAuthenticationType)settings.AuthenticationType;
            }

            return FEPAAuthenticationType.BaseAuthentication;
        }

        #endregion FEPA

        #region Logs

        public IEnumerable<LogInfo> RetrieveInvoicePALogSet(string invoicePAId)
        {
            return RetrieveDocumentLogSet(invoicePAId);
        }

        public IEnumerable<LogInfo> RetrieveIncomingInvoicePALogSet(string incomingInvoicePAId)
        {
            return RetrieveDocumentLogSet(incomingInvoicePAId);
        }

        public IEnumerable<LogInfo> RetrieveInvoiceB2BLogSet(string invoiceB2BId)
        {
            return RetrieveDocumentLogSet(invoiceB2BId);
        }

        /// <summary>
        /// Shared by the three log readers, which filter only by DocumentId, not by document kind.
        /// Results are ordered by Id and materialized with ToList, so the query runs before
        /// returning.
        /// </summary>
        private IEnumerable<LogInfo> RetrieveDocumentLogSet(string documentId)
        {
            return mc.LogInfoSet
                     .Where(log => log.DocumentId == documentId)
                     .OrderBy(l => l.Id)
                     .ToList();
        }

        #endregion Logs

        #region IncomingInvoicePA

        public void AddIncomingInvoice(IncomingInvoice incomingInvoice)
        {
            // A missing creation time is filled with local time.
            if (!incomingInvoice.DateCreated.HasValue)
            {
                incomingInvoice.DateCreated = DateTime.Now;
            }

            // A DocumentType of 0 is treated as unset, and CalculateDocumentType derives it from
            // the invoice.
            if (incomingInvoice.DocumentType == 0)
            {
                incomingInvoice.CalculateDocumentType();
            }

            mc.IncomingInvoicePASet.Add(incomingInvoice);
        }

        public IncomingInvoice RetrieveIncomingInvoice(string incomingInvoiceId)
        {
            // Eager-loads customer notice results with their SdI results and the received FEPA
            // record, so they are available without further queries; returns null if no id
            // matches.
            return mc.IncomingInvoicePASet
                     .Include(p => p.CustomerNoticeResults.Select(s => s.CustomerNoticeResultSdIResults))
                     .Include(r => r.FEPAFatturaPARicevuta)
                     .Where(p => p.Id == incomingInvoiceId)
                     .FirstOrDefault();
        }

        #endregion IncomingInvoicePA
    }
}
