/*
 * Turns a parsed SDI messages reply into DownloadedSdiMessageFile objects, one per message in
 * reply order. Each message's Base64 content is decoded to bytes, and sdi.type becomes the file's
 * message type.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST.DTO.Translators
{
    using System;
    using System.Collections.Generic;
    using LorbeZo.EInvoicing.Sending;

    internal class DownloadSdiMessagesResponseTranslator
    {
        internal static IEnumerable<DownloadedSdiMessageFile> TranslateSdiMessages(DownloadSdiMessagesResponse downloadSdiMessagesResponse)
        {
            List<DownloadedSdiMessageFile> result = new List<DownloadedSdiMessageFile>();
            // messages must be non-null. An empty array gives an empty list.
            foreach (var message in downloadSdiMessagesResponse.messages)
            {
                DownloadedSdiMessageFile downloadedSdiMessageFile = new DownloadedSdiMessageFile(message.hubId, message.id, message.sdi.type, message.description);
                downloadedSdiMessageFile.Name = message.name;
                // Malformed Base64 makes FromBase64String throw a FormatException. For example,
                // "QUJD" decodes to the bytes 65, 66 and 67.
                downloadedSdiMessageFile.Content = Convert.FromBase64String(message.content);
                result.Add(downloadedSdiMessageFile);
            }

            return result;
        }
    }
}
