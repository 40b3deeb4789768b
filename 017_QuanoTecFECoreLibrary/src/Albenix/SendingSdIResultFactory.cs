/*
 * Converts a hub SdI message into a SendingSdIResult. It copies the file name and content and
 * translates the message's two-letter type code into a SendingResultType value, stored as an int.
 */
using System;
using ZALVINIA.Hub.Model;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    internal class SendingSdIResultFactory
    {
        /// <summary>
        /// DateCreated records the local time of conversion, not the time the message was produced.
        /// </summary>
        public static SendingSdIResult CreateSendingSdIResult(SdIMessage sdiMessage)
        {
            return new SendingSdIResult()
            {
                FileName = sdiMessage.File.Metadata.Name,
                ResultType = TranslateTipoMessaggioSdI(sdiMessage),
                FileContent = sdiMessage.File.Content,
                DateCreated = DateTime.Now
            };
        }

        /// <summary>
        /// A code outside the seven listed, including null, matches no case and yields 0.
        /// </summary>
        private static int TranslateTipoMessaggioSdI(SdIMessage sdiResult)
        {
            int resultType = 0;
            switch (sdiResult.Type)
            {
                case "RC": resultType = (int)SendingResultType.DeliveryNotification; break;
                case "NS": resultType = (int)SendingResultType.RejectionNotification; break;
                case "MC": resultType = (int)SendingResultType.UndeliverabilityNotification; break;
                case "NE": resultType = (int)SendingResultType.NotificationOfExpiration; break;
                case "DT": resultType = (int)SendingResultType.NotificationOfMissingResult; break;
                case "AT": resultType = (int)SendingResultType.NotificationOfOtherOutcome; break;
                case "SE": resultType = (int)SendingResultType.SubmissionError; break;
            }
            return resultType;
        }
    }
}
