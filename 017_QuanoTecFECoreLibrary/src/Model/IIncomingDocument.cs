/*
 * Contract for an incoming document, exposing only Freeze with a boolean flag.
 */
namespace QuanoTec.FE.CoreLibrary.Model
{
    interface IIncomingDocument
    {
        void Freeze(bool value);
    }
}
