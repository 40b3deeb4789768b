/*
 * Gives COM clients a read-only view of one SDI message file returned by the messages downloader.
 * All six properties read through to the wrapped native object on each access, so nothing is
 * cached here.
 */
using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IDownloadedSdiMessageFile))]
    [ProgId("LorbeZo.EInvoicing.Interop.DownloadedSdiMessageFile")]
    [Guid("E7F428A5-472D-4F8A-AC05-A198D471556C")]
    public class DownloadedSdiMessageFile : IDownloadedSdiMessageFile
    {
        private EInvoicing.DownloadedSdiMessageFile downloadedSdiMessageFile;
        
        /// <summary>
        /// The interop SdiMessagesDownloader calls this once for each native file it gets back, and
        /// the reference is stored without checks.
        /// </summary>
        public DownloadedSdiMessageFile(EInvoicing.DownloadedSdiMessageFile downloadedSdiMessageFile)
        {
            this.downloadedSdiMessageFile = downloadedSdiMessageFile;
        }

        public string Name 
        { 
            get 
            { 
                return downloadedSdiMessageFile.Name; 
            } 
        }
        /// <summary>
        /// Hands back the native content array directly; this wrapper makes no copy.
        /// </summary>
        public byte[] Content 
        { 
            get 
            { 
                return downloadedSdiMessageFile.Content; 
            } 
        }
        public string InvoiceHubId 
        { 
            get 
            { 
                return downloadedSdiMessageFile.InvoiceHubId; 
            } 
        }
        public string MessageId 
        { 
            get 
            { 
                return downloadedSdiMessageFile.MessageId; 
            } 
        }
        /// <summary>
        /// Type and Description are passed through as plain text without any parsing.
        /// </summary>
        public string Type 
        { 
            get 
            { 
                return downloadedSdiMessageFile.Type;
            } 
        }
        public string Description
        { 
            get 
            { 
                return downloadedSdiMessageFile.Description; 
            } 
        }
    }
}
