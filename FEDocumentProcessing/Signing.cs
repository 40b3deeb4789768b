using System;
using System.Collections.Generic;
using System.Linq;
using QuanoTec.FE.CoreLibrary.Diagnostic;
using QuanoTec.FE.CoreLibrary.DigitalSigning;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary
{
    /// <summary>
    /// Signing step of the sending run, before Sending, through the archive signer of 018 (Dms,
    /// with the DmsSettings): the invoices whose signing is in progress and that the archive
    /// reports signed get their signed file and the state Registered (11), which the sending
    /// selection picks; then the invoices to sign (ToSign) are given to the signer and marked
    /// SigningInProgress. The errors of an invoice go to the FE log under its id.
    /// </summary>
    internal class Signing : IPhase
    {
        private readonly IEnumerable<string> documentsIds;
        private ILog log;
        private Dms signer;

        public Signing(IEnumerable<string> documentsIds)
        {
            this.documentsIds = documentsIds;
        }

        public string Name
        {
            get { return GetType().Name; }
        }

        public short Order
        {
            get { return 1; }
        }

        public void Execute()
        {
            using (log = LogFactory.CreateFELog())
            using (var dbContext = new FEDbContext())
            {
                var inProgress = documentsIds == null ? dbContext.RetrieveAllInvoicesSigningInProgress() : dbContext.RetrieveAllInvoicesSigningInProgress(documentsIds);
                Process(dbContext, inProgress, "Elaborazione fatture in firma", invoice =>
                {
                    if (!Signer(dbContext).IsInvoiceSigned(invoice))
                        return false;
                    SignedInvoice signed = signer.RetrieveSignedInvoice(invoice);
                    if (signed.Content == null)
                        throw new Exception("File firmato della fattura con Id " + invoice.Id + " non trovato");
                    invoice.SetSignedXmlInvoicePA(signed.FileName, signed.Content);
                    invoice.State = (int)InvoicePAProcessingState.Registered;
                    return true;
                });

                var toSign = documentsIds == null ? dbContext.RetrieveAllInvoicesToSign() : dbContext.RetrieveAllInvoicesToSign(documentsIds);
                Process(dbContext, toSign, "Elaborazione fatture da firmare", invoice =>
                {
                    Signer(dbContext).SignInvoice(invoice);
                    invoice.State = InvoiceStates.SigningInProgress;
                    return true;
                });
            }
        }

        /// <summary>
        /// Runs the step on each invoice and saves the invoices it changed; a failure is logged
        /// under the invoice's id and the loop goes on.
        /// </summary>
        private void Process(FEDbContext dbContext, IEnumerable<Invoice> invoices, string source, Func<Invoice, bool> step)
        {
            int count = 0;
            log.AddInformation("Inizio " + source.ToLower() + ": " + invoices.Count() + " fatture", source);
            foreach (var invoice in invoices)
            {
                try
                {
                    if (step(invoice))
                    {
                        dbContext.SaveChanges();
                        count++;
                        log.AddInformation("Fattura con Id " + invoice.Id + " in stato " + ((InvoicePAProcessingState)invoice.State).GetDisplayName(), source, null, invoice.Id);
                    }
                }
                catch (Exception exception)
                {
                    log.AddError(exception, source, null, invoice.Id);
                }
            }
            log.AddInformation("Totale fatture elaborate: " + count, source);
        }

        /// <summary>
        /// The signer on the archive of the DmsSettings, created on first use.
        /// </summary>
        private Dms Signer(FEDbContext dbContext)
        {
            if (signer == null)
            {
                DmsSettings settings = dbContext.RetrieveDmsSettings();
                if (settings == null)
                    throw new Exception("Mancano le impostazioni del servizio di firma Dms");
                settings.Validate();
                signer = new Dms(settings);
            }
            return signer;
        }
    }
}
