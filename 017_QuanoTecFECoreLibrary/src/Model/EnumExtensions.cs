/*
 * Maps any enum value to its text in the EnumResources resource table, or to a bracketed marker
 * when no text is found.
 */
using System;
using System.Resources;
using QuanoTec.FE.CoreLibrary.Properties;

namespace QuanoTec.FE.CoreLibrary.Model
{
    public static class EnumExtensions
    {
        //
        // Restituisce la descrizione del valore dell'enumerazione dalle risorse (chiave Tipo_Valore)
        //
        public static string GetDisplayName(this Enum e)
        {
            ResourceManager resourceManager = new ResourceManager(typeof(EnumResources));
            // For example, IncomingInvoiceB2BStatus.Received is looked up under the key
            // "IncomingInvoiceB2BStatus_Received".
            string displayName = resourceManager.GetString(e.GetType().Name + "_" + e);

            if (!string.IsNullOrWhiteSpace(displayName))
                return displayName;

            // A missing or blank entry gives "[[Received]]", so the gap shows on screen.
            return string.Format("[[{0}]]", e);
        }
    }
}
