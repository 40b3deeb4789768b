/*
 * Builds the result returned after a document is uploaded to the hub. It copies the same status
 * and invoice fields that InvoiceStateFactory puts into a HubInvoice, but keeps SendingMode as the
 * enum rather than an int.
 */
using System;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal class UploadInvoiceResultFactory
    {
        public static UploadInvoiceResult CreateUploadInvoiceResult(DocumentState documentState)
        {
            UploadInvoiceResult result = new UploadInvoiceResult();
            result.HubId = documentState.DocumentIdentity.HubId;
            result.StatusId = (int)documentState.StatusType;
            result.StatusName = documentState.DisplayedStatusName;
            result.Description = documentState.Description;
            result.StatusChangeDate = documentState.StatusChangeDate;

            result.InvoiceDate = documentState.DocumentMetadata.IssuedDate;
            result.InvoiceNumber = documentState.DocumentMetadata.Number;
            result.SendingMode = SendingModeFactory.Create(documentState.Flow);
            // UploadingDate is the local time at which the result is created.
            result.UploadingDate = DateTime.Now;
            result.SendingServiceType = SendingServiceType.Hub;
            // Store flows keep the default SendingState; every other flow starts as
            // WaitingForResult.
            if (!documentState.Flow.IsStore())
            {
                result.SendingState = InvoicePASendingState.WaitingForResult;
            }
            return result;
        }
    }
}
