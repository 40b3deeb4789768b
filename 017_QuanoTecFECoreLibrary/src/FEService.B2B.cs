/*
 * Stores and sends one invoice, and lists, reads, changes and receives incoming B2B invoices. Most
 * per-invoice operations set the shared source field to an Italian description and then go through
 * ChangeIncomingInvoiceB2B. That method opens a database context, loads the invoice by id, runs a
 * lambda on it, and logs any failure under source before rethrowing. Lambdas that change state go
 * through Save, which applies the change and then calls SaveChanges on that same context. For that
 * reason the change must be made on the invoice loaded there. SendInvoice and
 * ReceiveIncomingInvoices call the hub classes directly, and each opens its own context or sending
 * object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuanoTec.FE.CoreLibrary.B2B;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary {
    /// <summary>
    /// Sending one invoice and the incoming B2B invoices, written like the incoming PA
    /// operations: the state changes in the database, the receiving phase calls the hub.
    /// </summary>
    public partial class FEService {
        /// <summary>
        /// Stores the invoice and sends it at once: through the hub for the hub service, else by
        /// a processing run of the sending phase for this invoice.
        /// </summary>
        public void SendInvoice(Invoice invoice) {
            // AddInvoice runs before the try, so a failure while storing the invoice is not caught
            // or logged by this method's handler.
            AddInvoice(invoice);
            source = "Invio fattura";
            try {
                // The hub path passes only the company code, so this call is not limited to this
                // invoice by its arguments.
                if (SendingDocumentServiceFactory.GetSendingServiceType((DocumentType)invoice.DocumentType) == SendingServiceType.Hub) {
                    using (var albenixSending = new AlbenixSending()) {
                        albenixSending.SendCompanyDocuments(invoice.CompanyCode);
                    }
                } else {
                    // The argument is a command-line style string naming the phase and this
                    // invoice's id.
                    ExecuteInvoiceProcessing("/phase: sending /id: " + invoice.Id);
                }
            } catch (Exception e) {
                var log = LogFactory.CreateFELog();
                log.AddError(e, source);
                // The bare throw rethrows the same exception with its original stack trace after
                // logging.
                throw;
            }
        }

        public IEnumerable<IncomingInvoiceB2B> RetrieveAllIncomingInvoicesB2B(IncomingInvoiceB2BFilterCriteria filterCriteria) {
            source = "Recupera fatture B2B in arrivo";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    return context.RetrieveAllIncomingInvoicesB2B(filterCriteria);
                } catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        public IncomingInvoiceB2BFile RetrieveIncomingInvoiceB2BFile(string incomingInvoiceB2BId) {
            source = "Recupero file fattura B2B in arrivo";
            // The context is not needed here. The result is the first stored file with its content
            // decoded, or null when the invoice has no file.
            return ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => GetIncomingInvoiceB2BFile(incomingInvoice));
        }

        public IncomingInvoiceB2BState RetrieveIncomingInvoiceB2BState(string incomingInvoiceB2BId) {
            source = "Recupera stato fattura B2B in arrivo";
            return ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => {
                var state = new IncomingInvoiceB2BState() {
                    InvoiceId = incomingInvoice.Id,
                    Status = (IncomingInvoiceB2BStatus)incomingInvoice.Status
                };
                IEnumerable<LogInfo> logInfoSet = context.RetrieveInvoiceB2BLogSet(incomingInvoice.Id);
                // LogInfoSet is assigned only when at least one log entry exists; otherwise it
                // keeps its initial value.
                if (logInfoSet.Count() > 0)
                    state.LogInfoSet = new List<LogInfo>(logInfoSet);
                return state;
            });
        }

        public void ConfirmIncomingInvoiceB2BReceipt(string incomingInvoiceB2BId) {
            source = "Conferma ricezione fattura B2B in arrivo";
            // Save returns true only to fit the generic operation type; the bool result is
            // discarded here.
            ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => Save(context, incomingInvoice.ConfirmDownload));
        }

        /// <summary>
        /// The receiving phase shares the invoice with the accountant.
        /// </summary>
        public void ShareIncomingInvoiceB2BWithAccountant(string incomingInvoiceB2BId, string accountantId) {
            source = "Condivisione fattura B2B in arrivo con il commercialista";
            // The accountant id is stored and SharedWithAccountant is set to false, which leaves
            // the sharing itself to the receiving phase.
            ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => Save(context, () => {
                incomingInvoice.AccountantId = accountantId;
                incomingInvoice.SharedWithAccountant = false;
            }));
        }

        public void AcceptIncomingInvoiceB2B(string incomingInvoiceB2BId, string reason) {
            source = "Accetta fattura B2B ricevuta";
            ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => Save(context, () => incomingInvoice.Accept(reason)));
        }

        public void RejectIncomingInvoiceB2B(string incomingInvoiceB2BId, string reason) {
            source = "Rifiuta fattura B2B ricevuta";
            ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => Save(context, () => incomingInvoice.Reject(reason)));
        }

        public void UnfreezeIncomingInvoiceB2B(string incomingInvoiceB2BId) {
            source = "Riattivazione fattura B2B in arrivo";
            ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => Save(context, () => {
                // Both steps run inside the change, before Save calls SaveChanges once.
                incomingInvoice.Freeze(false);
                context.RemoveAllRepetitiveErrors(incomingInvoice.Id);
            }));
        }

        public void SetIncomingInvoiceB2BAsVerified(string incomingInvoiceB2BId) {
            source = "Verifica fattura B2B in arrivo";
            ChangeIncomingInvoiceB2B(incomingInvoiceB2BId, (context, incomingInvoice) => Save(context, incomingInvoice.SetAsVerified));
        }

        /// <summary>
        /// Downloads the file from the hub when the invoice has none yet, and stores it.
        /// </summary>
        public IncomingInvoiceB2BFile DownloadIncomingInvoiceFile(string incomingInvoiceId) {
            source = "Scarico file fattura B2B in arrivo";
            return ChangeIncomingInvoiceB2B(incomingInvoiceId, (context, incomingInvoice) => {
                // The hub is contacted only when no file is stored yet. A later call skips the
                // download and returns the stored file.
                if (!incomingInvoice.Files.Any()) {
                    using (var receivingService = new AlbenixReceivingInvoiceService()) {
                        receivingService.DownloadIncomingInvoiceContent(incomingInvoice.CompanyCode, incomingInvoice.ApplicationName, incomingInvoice);
                    }
                    // This persists what the download added to the invoice tracked by this
                    // context.
                    context.SaveChanges();
                }
                return GetIncomingInvoiceB2BFile(incomingInvoice);
            });
        }

        /// <summary>
        /// Receives from the hub the new invoices of the company of the criteria (all companies
        /// with hub credentials when none is given) and stores them with their file.
        /// </summary>
        public void ReceiveIncomingInvoices(IncomingInvoiceB2BFilterCriteria filterCriteria) {
            source = "Acquisizione fatture B2B in arrivo";
            using (FEDbContext context = new FEDbContext()) {
                try {
                    using (var receivingService = new AlbenixReceivingInvoiceService()) {
                        // A null criteria or an empty company code selects every hub credential.
                        // The ?. operator guards the null case, so the code comparison is reached
                        // only with a non-null criteria.
                        foreach (HubCredential credential in context.RetrieveAllHubCredentials()
                            .Where(c => string.IsNullOrEmpty(filterCriteria?.CompayCode) || c.CompanyCode == filterCriteria.CompayCode)) {
                            foreach (IncomingInvoiceB2B incomingInvoice in receivingService.ReceiveIncomingInvoices(credential.CompanyCode, credential.ApplicationName)) {
                                // The external id is set on each received invoice before the
                                // existence check runs.
                                incomingInvoice.CalculateExternalId();
                                // An invoice already stored is skipped, so its content is not
                                // downloaded again.
                                if (!context.IncomingInvoiceB2BExists(incomingInvoice)) {
                                    receivingService.DownloadIncomingInvoiceContent(credential.CompanyCode, credential.ApplicationName, incomingInvoice);
                                    context.AddIncomingInvoiceB2B(incomingInvoice);
                                    // Changes are saved per invoice. Invoices stored before a
                                    // failure stay stored, but the exception ends the whole run
                                    // and the remaining invoices and companies are not processed.
                                    context.SaveChanges();
                                }
                            }
                        }
                    }
                } catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }

        private static IncomingInvoiceB2BFile GetIncomingInvoiceB2BFile(IncomingInvoiceB2B incomingInvoice) {
            // Only the first file is used; any further files are ignored.
            IncomingInvoiceB2BFile file = incomingInvoice.Files.FirstOrDefault();
            if (file != null)
                file.CalculateDecodedSignedFileContent();
            return file;
        }

        /// <summary>
        /// The change runs before SaveChanges, so an exception from the change skips the save and
        /// reaches the caller's handler.
        /// </summary>
        private static bool Save(FEDbContext context, Action change) {
            change();
            context.SaveChanges();
            return true;
        }

        /// <summary>
        /// Runs the operation on the stored invoice; an unknown id or a failure is logged under
        /// the operation's description and thrown.
        /// </summary>
        private T ChangeIncomingInvoiceB2B<T>(string incomingInvoiceB2BId, Func<FEDbContext, IncomingInvoiceB2B, T> operation) {
            using (FEDbContext context = new FEDbContext()) {
                try {
                    // The invoice and the context come from the same using block, so the operation
                    // must finish its work, including any save, before the context is disposed.
                    IncomingInvoiceB2B incomingInvoice = context.RetrieveIncomingInvoiceB2B(incomingInvoiceB2BId);
                    if (incomingInvoice == null)
                        throw new Exception("Fattura B2B in arrivo con id " + incomingInvoiceB2BId + " non trovata in archivio") { Source = source };
                    return operation(context, incomingInvoice);
                } catch (Exception e) {
                    var log = LogFactory.CreateFELog();
                    log.AddError(e, source);
                    throw;
                }
            }
        }
    }
}
