using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Proprietà e metodi di un convertitore di formato
    /// </summary>
    [ComVisible(true)]
    [Guid("3B4ACDFA-0F1C-4852-AABD-7495EE1100B4")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IInvoiceFormatConverter
    {
        /// <summary>
        /// Converte <paramref name="xmlInvoice"/> in base al formato 
        /// specificato dall'implementazione di <see cref="IInvoiceFormatConverter"/>
        /// </summary>
        /// <param name="xmlInvoice"></param>
        /// <returns></returns>
        string Convert(ref byte[] xmlInvoice);
    }
}
