/*
 * Queries the context's incoming invoice set, reached through mc, to detect duplicate invoices and
 * to build lists for processing and display; no method here writes to the database. One duplicate
 * check matches the received-file invoice id plus company code, and the other matches company,
 * invoice date, invoice number and supplier tax id. Each listing eager-loads customer notice
 * results with their SdI results and the received-file record. One listing returns open, unfrozen
 * invoices, one applies caller criteria in memory and returns field copies, and one returns
 * accepted or rejected invoices that still need a notice.
 */
namespace QuanoTec.FE.CoreLibrary
{
    #region Using

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using QuanoTec.FE.CoreLibrary.Model;
    using System.Data.Entity;
    using System.Data.Entity.Validation;
    using EnumInvoiceState = QuanoTec.FE.Enumerations.IncomingInvoicePAProcessingState;

    #endregion /* Using */


    internal partial class FEDbContext : IDisposable
    {
        #region PUBLIC

        /// <summary>
        /// When FEPAFatturaPARicevuta is null the method returns false without querying, so an
        /// invoice without a received-file record is never reported as existing by this check.
        /// </summary>
        public Boolean IncomingInvoiceExists(IncomingInvoice incomingInvoice)
        {
            /*Controlla che la fattura non sia stata gia' ricevuta per tale azienda, tramite identificati inviati con il file XML della fattura (attraverso il file p7m corrispondente)*/
            if (incomingInvoice.FEPAFatturaPARicevuta != null)
            {
                // Only the pair of IdFattura and CompanyCode decides a match, so the same
                // IdFattura under a different company is not a duplicate; the included notice data
                // is loaded but only tested for null.
                var existingInvoice = this.mc.IncomingInvoicePASet
                                        .Include(s => s.CustomerNoticeResults.Select(s1 => s1.CustomerNoticeResultSdIResults))
                                        .Include(r => r.FEPAFatturaPARicevuta)
                                        .Where(existingIncomingInvoice =>
                                               existingIncomingInvoice.FEPAFatturaPARicevuta.IdFattura == incomingInvoice.FEPAFatturaPARicevuta.IdFattura
                                               && existingIncomingInvoice.CompanyCode == incomingInvoice.CompanyCode)
                                        .FirstOrDefault();


                /*Se la fattura esiste per tale azienda allora return true, altrimenti return false*/
                if (existingInvoice != null)
                {
                    return true;
                }
            }

            /*Non ho trovato una fattura che corrisponda ad alcune tipologie di dati per una specifica azienda*/
            return false;
        }

        /// <summary>
        /// Matches on all four fields regardless of Completed or Freezed, so closed or frozen
        /// invoices still count as already received.
        /// </summary>
        public Boolean IncomingInvoiceExistsAsTheSameDocument(IncomingInvoice incomingInvoice)
        {
            /*Controlla che la fattura non sia stata gia' ricevuta per tale azienda*/
            return mc.IncomingInvoicePASet
                        .Where(p => p.CompanyCode == incomingInvoice.CompanyCode &&
                                    p.InvoiceDate == incomingInvoice.InvoiceDate &&
                                    p.InvoiceNumber == incomingInvoice.InvoiceNumber &&
                                    p.SupplierTaxId == incomingInvoice.SupplierTaxId)
                        .Count() > 0;
        }

        public IEnumerable<IncomingInvoice> RetrieveAllIncomingInvoices()
        {
            // The filter runs in the database and keeps only invoices with both Completed and
            // Freezed false.
            var incomingInvoices = this.mc.IncomingInvoicePASet
                                            .Include(s => s.CustomerNoticeResults.Select(s1 => s1.CustomerNoticeResultSdIResults))
                                            .Include(r => r.FEPAFatturaPARicevuta)
                                            .Where(incomingInvoice => incomingInvoice.Completed == false && incomingInvoice.Freezed == false)
                                            .ToList();

            return incomingInvoices;
        }

        public IEnumerable<IncomingInvoice> RetrieveAllIncomingInvoicesView(IncomingInvoiceFilterCriteria filterCriteria)
        {
            // Because filter is a plain delegate, Where(filter) below enumerates the whole set
            // with its includes and tests each invoice in memory, which is what lets it call
            // HasNoticeRejected.
            Func<IncomingInvoice, Boolean> filter = p =>
            {
                // Completed must always equal the criteria value, while CompanyCode and
                // DateReceivedFrom narrow the result only when they are given.
                Boolean ret = p.Completed == filterCriteria.Completed;

                if (!String.IsNullOrEmpty(filterCriteria.CompanyCode))
                {
                    ret = ret && p.CompanyCode == filterCriteria.CompanyCode;
                }


                if (filterCriteria.DateReceivedFrom.HasValue)
                {
                    // The lower bound is inclusive: an invoice received exactly at
                    // DateReceivedFrom passes.
                    ret = ret && p.DateReceived >= filterCriteria.DateReceivedFrom;
                }

                // The state flags are combined with OR after resetting ret to false, so an invoice
                // passes only if at least one selected flag matches, and with no flag set nothing
                // is returned. Example: Accepted and Rejected set, State Rejected: Incoming is
                // skipped, the Accepted test gives false, the Rejected test gives true, so the
                // invoice is kept.
                if (ret)
                {
                    ret = false;
                    if (filterCriteria.Incoming)
                    {
                        // Plain assignment is enough here because this is the first test in the OR
                        // chain and ret is still false.
                        ret = p.State == (int)EnumInvoiceState.Incoming;
                    }
                    if (filterCriteria.Accepted)
                    {
                        ret = ret || p.State == (int)EnumInvoiceState.Accepted;
                    }
                    if (filterCriteria.Rejected)
                    {
                        ret = ret || p.State == (int)EnumInvoiceState.Rejected;
                    }
                    if (filterCriteria.RejectedNotice)
                    {
                        // This flag looks at the notices, not at State, so an invoice in any state
                        // with a rejected notice passes.
                        ret = ret || p.HasNoticeRejected();
                    }
                    if (filterCriteria.ExpiryTimeLimits)
                    {
                        ret = ret || p.State == (int)EnumInvoiceState.ExpiryTimeLimits;
                    }
                }
                return ret;
            };

            var incomingInvoices = this.mc.IncomingInvoicePASet
                                            .Include(s => s.CustomerNoticeResults.Select(s1 => s1.CustomerNoticeResultSdIResults))
                                            .Include(r => r.FEPAFatturaPARicevuta)
                                            .Where(filter)
                                            .Select(i =>
                                            {
                                                // The copy does not set FEPAFatturaPARicevuta, so
                                                // returned objects lack the received-file record
                                                // even though it was included in the query.
                                                var ret = new IncomingInvoice()
                                                {
                                                    Id = i.Id,
                                                    DocumentType = i.DocumentType,
                                                    InvoiceDate = i.InvoiceDate,
                                                    InvoiceNumber = i.InvoiceNumber,
                                                    DateReceived = i.DateReceived,
                                                    XmlFileName = i.XmlFileName,
                                                    SdIId = i.SdIId,
                                                    State = i.State,
                                                    CustomerNoticeResults = i.CustomerNoticeResults,
                                                    Completed = i.Completed,
                                                    RejectReason = i.RejectReason,
                                                    CompanyCode = i.CompanyCode,
                                                    SupplierTaxId = i.SupplierTaxId,
                                                    DateCreated = i.DateCreated,
                                                    DateModified = i.DateModified,
                                                    Freezed = i.Freezed
                                                };

                                                return ret;
                                            })
                                            .ToList();

            return incomingInvoices;
        }

        public IEnumerable<IncomingInvoice> RetrieveAllIncomingInvoicesToNotify()
        {
            // The database part keeps unfrozen invoices in Accepted or Rejected state; after
            // ToList the notice methods run in memory and drop any invoice that already has an
            // outgoing, sent or rejected notice. Completed is not checked.
            var incomingInvoicesToNotify = this.mc.IncomingInvoicePASet
                                            .Include(s => s.CustomerNoticeResults.Select(s1 => s1.CustomerNoticeResultSdIResults))
                                            .Include(r => r.FEPAFatturaPARicevuta)
                                            .Where(incomingInvoice => incomingInvoice.Freezed == false && (incomingInvoice.State == (int)EnumInvoiceState.Accepted || incomingInvoice.State == (int)EnumInvoiceState.Rejected))
                                            .ToList()
                                            .Where(p => p.HasNoticeOutcoming() == false && p.HasNoticeSent() == false && p.HasNoticeRejected() == false)
                                            .ToList();

            return incomingInvoicesToNotify;
        }
        #endregion /* PUBLIC */
    }
}
