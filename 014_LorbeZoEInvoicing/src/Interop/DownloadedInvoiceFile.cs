/*
 * Gives COM clients a read-only view of a downloaded invoice file. Each property reads from the
 * wrapped native file when it is called, so it reflects whatever that object holds at that moment.
 */
using System;
using System.Runtime.InteropServices;

namespace LorbeZo.EInvoicing.Interop
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IDownloadedInvoiceFile))]
    [ProgId("LorbeZo.EInvoicing.Interop.DownloadedInvoiceFile")]
    [Guid("4C58301E-6A42-4120-94D3-1FD3EB52FEC4")]
    public class DownloadedInvoiceFile : IDownloadedInvoiceFile
    {
        private EInvoicing.DownloadedInvoiceFile downloadedInvoiceFile;
        /// <summary>
        /// Stores the given native file reference without any argument checks.
        /// </summary>
        public DownloadedInvoiceFile(EInvoicing.DownloadedInvoiceFile downloadedInvoiceFile)
        {
            this.downloadedInvoiceFile = downloadedInvoiceFile;
        }

        public string HubId 
        {
            get 
            { 
                return downloadedInvoiceFile.HubId; 
            } 
        }
        public string Name 
        { 
            get 
            { 
                return downloadedInvoiceFile.Name; 
            } 
        }
        /// <summary>
        /// Returns the array that the native property hands back, and this wrapper makes no copy of
        /// its own.
        /// </summary>
        public byte[] Content 
        { 
            get 
            { 
                return downloadedInvoiceFile.Content; 
            } 
        }
    }
}
