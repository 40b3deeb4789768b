using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    using ComInterfaceType = System.Runtime.InteropServices.ComInterfaceType;

    /// <summary>
    /// Criteri di interrogazione dello stato delle fatture
    /// </summary>
    [ComVisible(true)]
    [Guid("94BE8810-B6B1-4522-A3AE-311B026EF490")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IActiveInvoicesStatesSelectionCriteria
    {
        /// <summary>
        /// Codice Mittente dell’ EDI 
        /// obbligatorio perché l'utenza autenticata può gestire più mittenti
        /// </summary>
        string SenderId { get; set; }

        /// <summary>
        /// Data di riferimento
        /// Buona norma quella di scaricare sempre gli ultimi 30gg
        /// </summary>
        DateTime LastStatusChangeDateFrom { get; set; }
    }
}
