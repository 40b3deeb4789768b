/*
 * Names the kinds of raw hub result; Unknown is implicitly zero, so an unset value reads as
 * Unknown.
 */
using ZALVINIA.Hub.Model;

namespace ZALVINIA.Hub.Clients.RawObjects
{
    /// <summary>
    /// Fornisce l'elenco delle possibili classi restituite dal canale SOAP verso HUB
    /// </summary>
    internal enum RawTypeObjects
    {
        Unknown,

        UploadFEResponse,

        GetFEResponse,

        FEPAFaultException
    }
}
