/*
 * Maps a converter type to its implementation. Html yields the REST-based HTML converter, and any
 * other value throws, so each new type needs its own case here.
 */
using System;

namespace LorbeZo.EInvoicing.Converters
{
    public static class InvoiceFormatConverterFactory
    {
        public static IInvoiceFormatConverter Create(InvoiceFormatConverterType invoiceFormatConverterType)
        {
            IInvoiceFormatConverter converter = null;
            switch (invoiceFormatConverterType)
            {
                case InvoiceFormatConverterType.Html:
                    converter = new HtmlInvoiceFormatConvert();
                    break;
                default:
                    throw new Exception("Undefined converter type");
            }

            return converter;
        }
    }
}
