using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Fabbrica di questa libreria restituisce convertitori di formati.
    /// </summary>
    [ComVisible(true)]
    [Guid("FD8CDC9A-6E19-4E97-ABE7-A4353F6613A8")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceFormatConverterFactory
    {
        /// <summary>
        /// Restituisce il convertitore richiesto
        /// </summary>
        /// <param name="converterType"><see cref="InvoiceFormatConverterType"/></param>
        /// <returns></returns>
        IInvoiceFormatConverter Create(string converterType);
    }
}
