using System.Runtime.InteropServices;
using System;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Rappresenta un file contenente una fattura 
    /// scaricata dall'HUB
    /// </summary>
    [ComVisible(true)]
    [Guid("84925320-6BC8-46DE-BFA3-CA795FCD4C44")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IDownloadedInvoiceFile
    {
        /// <summary>
        /// Id della fattura sull'HUB che rappresenta la univocità e la chiave 
        /// necessaria per richiedere all'HUB il file della fattura
        /// </summary>
        string HubId { get; }

        /// <summary>
        /// Nome del file
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Contenuto del file fattura
        /// </summary>
        byte[] Content { get; }
    }
}
