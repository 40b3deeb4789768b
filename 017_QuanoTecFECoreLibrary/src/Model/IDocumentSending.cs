/*
 * Contract for a sending that reports its SendingServiceType.
 */
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    interface IDocumentSending
    {
        SendingServiceType SendingServiceType { get; }

    }
}
