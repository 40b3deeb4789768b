/*
 * Signs an electronic invoice through the Dms class, pointed at the service under
 * ArchiveStandIn.Address. It then checks that the invoice counts as signed. It also checks that
 * the retrieved signed invoice keeps the original file name and XML content. The archive document
 * and the VAT number come from ArchiveStandIn.
 */
using System.Text;
using QuanoTec.FE.CoreLibrary.DigitalSigning;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;
using Tests.Archive;
using Xunit;

namespace Tests.FE
{
    public class DmsTests
    {
        [Fact]
        public void InvoiceIsSignedThroughTheArchive()
        {
            var dms = new Dms(new DmsSettings { WebServiceUrl = ArchiveStandIn.Address + "/edocistances.asmx" });
            var invoice = new Invoice(DocumentType.InvoicePA, "dms-1")
            {
                XmlInvoicePA = Encoding.UTF8.GetBytes("<FatturaElettronica/>"),
                XmlInvoicePAFileName = "IT01_dms1.xml",
                XmlDocDms = ArchiveStandIn.Doc("dms-1"),
                CompanyVatNumber = ArchiveStandIn.Vat
            };

            dms.SignInvoice(invoice);

            Assert.True(dms.IsInvoiceSigned(invoice));
            var signed = dms.RetrieveSignedInvoice(invoice);
            Assert.Equal("IT01_dms1.xml", signed.FileName);
            Assert.Equal(invoice.XmlInvoicePA, signed.Content);
        }
    }
}
