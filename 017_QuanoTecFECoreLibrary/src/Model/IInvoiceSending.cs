/*
 * Read-only view of an invoice sending: hub id, nullable status id, sending service type and
 * document type as a raw int.
 */
using System;

namespace QuanoTec.FE.CoreLibrary.Model
{
    interface IInvoiceSending
    {
        String          HubId               { get; }
        Int32?          StatusId            { get; }
        QuanoTec.FE.Enumerations.SendingServiceType  SendingServiceType  { get; }
        Int32           DocumentType        { get; }

    }
}
