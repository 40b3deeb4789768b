/*
 * Builds a serializable fault from an invoice id and an exception: Issue puts the id into a fixed
 * message, Details takes the exception's message.
 */
using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.WcfService
{
    [DataContract(IsReference=true)]
    public class AddInvoicePAFault : BaseFault
    {
        #region Constructor

        public AddInvoicePAFault(string invoiceId, Exception ex)
        {
            Issue = "Si è verificato un errore in fase di inserimento fatturaPA con id " + invoiceId + " Codice errore : AddInvoicePAFault";
            Details = ex.Message;
        }

        #endregion Constructor
    }
}
