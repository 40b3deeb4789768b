/*
 * JSON shape of the amounts block in InvoiceDetail; every amount is kept as a string, not a
 * number.
 */
namespace LorbeZo.EInvoicing.ApiDto
{
    public class Importi
    {
        public string importoBollo = string.Empty;
        public string importoImponibile = string.Empty;
        public string importoPagamento = string.Empty;
        public string importoTotaleDocumento = string.Empty;
    }
}
