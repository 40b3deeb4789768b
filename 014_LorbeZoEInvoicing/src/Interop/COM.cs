/*
 * Exposes the sending, receiving, downloading and format-conversion services to COM clients. Each
 * COM-registered factory builds a UserIdentity from the three application fields, the token and
 * the user id. It asks the matching native factory for a service bound to that identity, the item
 * id and the endpoints, then returns an interop wrapper around that service. Each wrapper holds
 * the native service and forwards its calls to it. Interop arguments become native ones through
 * ToNativeObject, and native results are wrapped in interop classes. Native collections are copied
 * into arrays before they reach the COM caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using LorbeZo.Security;
using System.Runtime.InteropServices;
using LorbeZo.EInvoicing;
using LorbeZo.EInvoicing.Converters;
using LorbeZo.EInvoicing.Receiving;
using LorbeZo.EInvoicing.Sending;
using ApplicationIdentity = LorbeZo.Security.ApplicationIdentity;

namespace LorbeZo.EInvoicing.Interop
{
    // Dedicata a InvoicesReceiverFactory
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IInvoicesReceiverFactory))]
    [ProgId("LorbeZo.EInvoicing.Interop.InvoicesReceiverFactory")]
    [Guid("A7350ABA-9984-4784-8E1C-89C8F335C08F")]
    public class InvoicesReceiverFactory : IInvoicesReceiverFactory
    {
        /// <summary>
        /// The three application fields go into ApplicationIdentity, and that is combined with
        /// token and userId into the UserIdentity. itemId and both endpoints go straight to the
        /// native factory, and the native receiver it returns is wrapped for COM.
        /// </summary>
        public IInvoicesReceiver Create(string userAgent, string applicationCode, string applicationVersion,
             string token, string userId, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            IInvoicesReceiver invoicesReceiver = new InvoicesReceiver(LorbeZo.EInvoicing.Receiving.InvoicesReceiverFactory.Create(new UserIdentity(new ApplicationIdentity(
                userAgent, applicationCode, applicationVersion), token, userId), itemId, baseEndpointRead, baseEndpointWrite));

            return invoicesReceiver;
        }
    }

    // Dedicata a InvoicesReceiver
    class InvoicesReceiver : IInvoicesReceiver
    {
        /// <summary>
        /// This is the native receiver that every call is forwarded to. It is set once in the
        /// constructor.
        /// </summary>
        private LorbeZo.EInvoicing.Receiving.IInvoicesReceiver invoicesReceiver;

        internal InvoicesReceiver(LorbeZo.EInvoicing.Receiving.IInvoicesReceiver invoicesReceiver)
        {
            this.invoicesReceiver = invoicesReceiver;
        }

        /// <summary>
        /// Converts the criteria, runs the native query, then wraps each native invoice in the
        /// order it arrives. The native sequence is enumerated once inside this call, and the
        /// result is an array because COM cannot marshal a generic IEnumerable. An empty native
        /// result gives an empty array.
        /// </summary>
        ReceivedInvoice[] IInvoicesReceiver.ReceiveInvoices(ReceiveInvoicesSelectionCriteria selectionCriteria)
        {
            IEnumerable<LorbeZo.EInvoicing.Receiving.ReceivedInvoice> rawReceivedInvoices = invoicesReceiver.ReceiveInvoices(selectionCriteria.ToNativeObject());

            List<ReceivedInvoice> receivedInvoices = new List<ReceivedInvoice>();

            foreach (var receivedInvoice in rawReceivedInvoices)
            {
                receivedInvoices.Add(new ReceivedInvoice(receivedInvoice));
            }

            return receivedInvoices.ToArray();
        }
        /// <summary>
        /// Forwards hubId unchanged to the native receiver; this wrapper adds no checks of its own.
        /// </summary>
        void IInvoicesReceiver.AcceptInvoice(string hubId)
        {
            invoicesReceiver.AcceptInvoice(hubId);
        }
        /// <summary>
        /// Both hubId and reason are forwarded unchanged.
        /// </summary>
        void IInvoicesReceiver.RejectInvoice(string hubId, string reason)
        {
            invoicesReceiver.RejectInvoice(hubId, reason);
        }
    }

    // Dedicata a InvoicesSenderFactory
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IInvoicesSenderFactory))]
    [ProgId("LorbeZo.EInvoicing.Interop.InvoicesSenderFactory")]
    [Guid("636EC59F-3B5B-417C-AA76-2B93D727A01C")]
    public class InvoicesSenderFactory : IInvoicesSenderFactory
    {
        /// <summary>
        /// Builds the identity the same way as the receiver factory, but asks the native sending
        /// factory and returns a sender wrapper.
        /// </summary>
        public IInvoicesSender Create(string userAgent, string applicationCode, string applicationVersion,
             string token, string userId, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            IInvoicesSender invoicesSender = new InvoicesSender(LorbeZo.EInvoicing.Sending.InvoicesSenderFactory.Create(new UserIdentity(new ApplicationIdentity(
                userAgent, applicationCode, applicationVersion), token, userId), itemId, baseEndpointRead, baseEndpointWrite));

            return invoicesSender;
        }
    }
    // Dedicata a InvoicesSender
    public class InvoicesSender : IInvoicesSender
    {
        /// <summary>
        /// This is the native sender that every call is forwarded to. It is set once in the
        /// constructor.
        /// </summary>
        private LorbeZo.EInvoicing.Sending.IInvoicesSender invoicesSender;

        /// <summary>
        /// The constructor is internal, so COM clients obtain a sender through
        /// InvoicesSenderFactory.Create.
        /// </summary>
        internal InvoicesSender(LorbeZo.EInvoicing.Sending.IInvoicesSender invoicesSender)
        {
            this.invoicesSender = invoicesSender;
        }

        /// <summary>
        /// The interop invoice is converted first; Invoice.ToNativeObject does the UTF-8 encoding
        /// and the optional digital storage. The single native state returned is then wrapped.
        /// </summary>
        UploadedInvoiceState IInvoicesSender.UploadInvoice(Invoice invoice)
        {
            return new UploadedInvoiceState(invoicesSender.UploadInvoice(invoice.ToNativeObject()));
        }
        /// <summary>
        /// Follows the same collect-then-array pattern as ReceiveInvoices, and the states keep the
        /// native order.
        /// </summary>
        UploadedInvoiceState[] IInvoicesSender.GetUploadedInvoicesStates(ActiveInvoicesStatesSelectionCriteria selectionCriteria)
        {
            IEnumerable<LorbeZo.EInvoicing.Sending.UploadedInvoiceState> rawUploadedInvoiceState = invoicesSender.GetUploadedInvoicesStates(selectionCriteria.ToNativeObject());

            List<UploadedInvoiceState> uploadedInvoicesState = new List<UploadedInvoiceState>();

            foreach (var uploadedInvoiceState in rawUploadedInvoiceState)
            {
                uploadedInvoicesState.Add(new UploadedInvoiceState(uploadedInvoiceState));
            }

            return uploadedInvoicesState.ToArray();
        }
        /// <summary>
        /// Wraps the one native state returned for hubId.
        /// </summary>
        UploadedInvoiceState IInvoicesSender.GetUploadedInvoiceState(string hubId)
        {
            return new UploadedInvoiceState(invoicesSender.GetUploadedInvoiceState(hubId));
        }
    }

    // Dedicata a SdiMessagesDownloaderFactory
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(ISdiMessagesDownloaderFactory))]
    [ProgId("LorbeZo.EInvoicing.Interop.SdiMessagesDownloaderFactory")]
    [Guid("5A95B9A4-E2DC-438D-A0F2-E7D0EBC5F79E")]
    public class SdiMessagesDownloaderFactory : ISdiMessagesDownloaderFactory
    {
        /// <summary>
        /// Takes only a read endpoint. The native downloader factory receives the identity, itemId
        /// and baseEndpointRead and nothing else.
        /// </summary>
        public ISdiMessagesDownloader Create(string userAgent, string applicationCode, string applicationVersion,
            string token, string userId, string itemId, string baseEndpointRead)
        {
            ISdiMessagesDownloader sdiMessagesDownloader = new SdiMessagesDownloader(LorbeZo.EInvoicing.SdiMessagesDownloaderFactory.Create(new UserIdentity(new ApplicationIdentity(
                userAgent, applicationCode, applicationVersion), token, userId), itemId, baseEndpointRead));

            return sdiMessagesDownloader;
        }
    }

    // Dedicata a SdiMessagesDownloader
    class SdiMessagesDownloader : ISdiMessagesDownloader
    {
        private LorbeZo.EInvoicing.ISdiMessagesDownloader sdiMessagesDownloader;

        /// <summary>
        /// The constructor is public but the class is internal, so only code in this assembly can
        /// create the wrapper.
        /// </summary>
        public SdiMessagesDownloader(LorbeZo.EInvoicing.ISdiMessagesDownloader sdiMessagesDownloader)
        {
            this.sdiMessagesDownloader = sdiMessagesDownloader;
        }
        /// <summary>
        /// Wraps each native message file returned for hubId, in order, into an array. An empty
        /// native result gives an empty array.
        /// </summary>
        DownloadedSdiMessageFile[] ISdiMessagesDownloader.DownloadSdiMessagesFiles(string hubId)
        {
            IEnumerable<LorbeZo.EInvoicing.DownloadedSdiMessageFile> rawSdiMessageFiles = sdiMessagesDownloader.DownloadSdiMessagesFiles(hubId);

            List<DownloadedSdiMessageFile> sdiMessageFiles = new List<DownloadedSdiMessageFile>();

            foreach (var sdiMessageFile in rawSdiMessageFiles)
            {
                sdiMessageFiles.Add(new DownloadedSdiMessageFile(sdiMessageFile));
            }

            return sdiMessageFiles.ToArray();
        }
    }

    // Dedicata a InvoicesDownloaderFactory
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IInvoicesDownloaderFactory))]
    [ProgId("LorbeZo.EInvoicing.Interop.InvoicesDownloaderFactory")]
    [Guid("B36C5D54-5B81-49FB-9D14-E4325EB36B3F")]
    public class InvoicesDownloaderFactory : IInvoicesDownloaderFactory
    {
        /// <summary>
        /// This is an explicit interface implementation, so a COM client reaches Create through
        /// IInvoicesDownloaderFactory, the default interface.
        /// </summary>
        IInvoicesDownloader IInvoicesDownloaderFactory.Create(string userAgent, string applicationCode, string applicationVersion,
            string token, string userId, string itemId, string baseEndpointRead, string baseEndpointWrite)
        {
            LorbeZo.EInvoicing.IInvoicesDownloader invoicesDownloader = LorbeZo.EInvoicing.InvoicesDownloaderFactory.Create(new UserIdentity(new ApplicationIdentity(
                userAgent, applicationCode, applicationVersion), token, userId), itemId, baseEndpointRead, baseEndpointWrite);

            return new InvoicesDownloader(invoicesDownloader);
        }
    }

    // Dedicata a InvoicesDownloader
    class InvoicesDownloader : IInvoicesDownloader
    {
        private LorbeZo.EInvoicing.IInvoicesDownloader invoicesDownloader;

        public InvoicesDownloader(LorbeZo.EInvoicing.IInvoicesDownloader invoicesDownloader)
        {
            this.invoicesDownloader = invoicesDownloader;
        }
        /// <summary>
        /// Wraps the single native file returned for hubId.
        /// </summary>
        DownloadedInvoiceFile IInvoicesDownloader.DownloadInvoiceFile(string hubId)
        {
            return new DownloadedInvoiceFile(invoicesDownloader.DownloadInvoiceFile(hubId));
        }
        /// <summary>
        /// Forwards hubId unchanged to the native downloader.
        /// </summary>
        void IInvoicesDownloader.ConfirmDownload(string hubId)
        {
            invoicesDownloader.ConfirmDownload(hubId);
        }
    }

    // Dedicata a InvoiceFormatConverterFactory
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IInvoiceFormatConverterFactory))]
    [ProgId("LorbeZo.EInvoicing.Interop.InvoiceFormatConverterFactory")]
    [Guid("EB4B8437-EA7B-4EFD-B581-380CC2C0BC2D")]
    public class InvoiceFormatConverterFactory : IInvoiceFormatConverterFactory
    {
        /// <summary>
        /// Maps the text name to the enum first, then asks the native factory for that converter
        /// and wraps it.
        /// </summary>
        public IInvoiceFormatConverter Create(string converterType)
        {
            IInvoiceFormatConverter invoiceFormatConverter = new InvoiceFormatConverter(EInvoicing.Converters.InvoiceFormatConverterFactory.Create(GetConverterType(converterType)));

            return invoiceFormatConverter;
        }

        /// <summary>
        /// Matching ignores case through ToLower: "PDF" or "Pdf" gives Pdf, and "HTML" gives Html.
        /// Any other text, such as "xml", stays Undefined and is still passed on to the native
        /// factory.
        /// </summary>
        private InvoiceFormatConverterType GetConverterType(string converterType)
        {
            var computedConverterType = InvoiceFormatConverterType.Undefined;

            switch (converterType.ToLower())
            {
                case "html":
                    computedConverterType = InvoiceFormatConverterType.Html;

                    break;

                case "pdf":
                    computedConverterType = InvoiceFormatConverterType.Pdf;

                    break;
            }

            return computedConverterType;
        }
    }

    // Dedicata a InvoiceFormatConverter
    class InvoiceFormatConverter : IInvoiceFormatConverter
    {
        private LorbeZo.EInvoicing.Converters.IInvoiceFormatConverter invoiceFormatConverter;

        internal InvoiceFormatConverter(LorbeZo.EInvoicing.Converters.IInvoiceFormatConverter invoiceFormatConverter)
        {
            this.invoiceFormatConverter = invoiceFormatConverter;
        }

        /// <summary>
        /// The array arrives by reference to fit the COM signature, but this method never reassigns
        /// that reference. The converter's string result is returned as is.
        /// </summary>
        string IInvoiceFormatConverter.Convert(ref byte[] xmlInvoice)
        {
            return invoiceFormatConverter.Convert(xmlInvoice);
        }
    }

}
