using System;
using System.Text;
using QuanoTec.FE.CoreLibrary.DigitalSigning;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace ComClient
{
    /// <summary>
    /// The signing library (018, a plain library): ComClient Dms address vatNumber. Archives an
    /// invoice for signing in the archive at the address (e.g. the stand-in's), asks whether it is
    /// signed and reads the signed file back.
    /// </summary>
    public static class DmsExample
    {
        public static void Run(string[] args)
        {
            var dms = new Dms(new DmsSettings { WebServiceUrl = args[0] });
            var id = "EX-" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var invoice = new Invoice(DocumentType.InvoicePA, id)
            {
                XmlInvoicePA = Encoding.UTF8.GetBytes("<FatturaElettronica/>"),
                XmlInvoicePAFileName = "IT01_" + id + ".xml",
                XmlDocDms = "<Fattura><KEYUNIQUE>" + id + "</KEYUNIQUE><NUMERO>1</NUMERO></Fattura>",
                CompanyVatNumber = args[1]
            };
            dms.SignInvoice(invoice);
            Console.WriteLine("IsInvoiceSigned " + id + ": " + dms.IsInvoiceSigned(invoice));
            var signed = dms.RetrieveSignedInvoice(invoice);
            Console.WriteLine("RetrieveSignedInvoice: " + signed.FileName + " " + Encoding.UTF8.GetString(signed.Content));
        }
    }
}
