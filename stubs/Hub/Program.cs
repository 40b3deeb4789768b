/*
 * Stand-in for the hub's SOAP services, which 013 (ZALVINIA.Hub) calls and 017 reaches through
 * it; it replaces the hub servers that can't be had here.
 *
 *   mono Hub.exe <port> <dataFolder> [stepSeconds]
 *
 * One WCF ServiceHost on http://127.0.0.1:<port>/ serves 013's own contracts at the paths
 * auth (authentication v1), read and write (B2B v5), messages (message v4) and registry
 * (anagrafica v2). The generated operations have an empty Action, so one untyped operation takes
 * every request and dispatches on the body's wrapper element. The data folder holds:
 *   users.txt      one "user;password;companyId" a line: who may sign in, for which company;
 *   companies.txt  one "id;vatId;fiscalCode;name;type;city;accountantId,accountantId" a line: the
 *                  registry of companies and accountants;
 *   documents/     the uploaded files, written by the stand-in.
 * Sign-in: getNonce, then verifyDigest with sha256hex(sha256hex(lower(user) + lower(password)) +
 * nonce); every other call must carry a token it issued. Documents move through their states on a
 * clock of stepSeconds (default 1): SdI Loaded, Signed, Sent (SdI id), Delivered with an RC
 * message, or RejectedBySdI with an NS message when the XML names no CodiceDestinatario;
 * malformed XML is Rejected; stored documents Loaded, NotCertified, CertifiedOk. An SdI document
 * delivered to a company on the hub is AvailableOnHub to it, ReceivedByRecipient once it confirmed
 * the download. B2B documents are AvailableOnHub to the recipient company, then
 * ReceivedByRecipient after confirmDownloads and Accepted or Refuse after acceptFiles or
 * rejectFiles; shareFile shows one to an accountant of the company (by registry id, VAT id or
 * fiscal code). Downloads are confirmed per company. The signed or certified file (.p7m) holds
 * the uploaded bytes: nothing is really signed.
 * sendAction "html" renders an invoice XML as HTML.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;

namespace Stubs.Hub
{
    [ServiceContract(Namespace = "http://hub.stand-in")]
    public interface IUntyped
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Process(Message request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
    public class UntypedService : IUntyped
    {
        private readonly Services services;

        public UntypedService(Services services) { this.services = services; }

        public Message Process(Message request) { return services.Dispatch(request); }
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            var store = new Store(args.Length > 1 ? args[1] : "HubData", args.Length > 2 ? double.Parse(args[2], System.Globalization.CultureInfo.InvariantCulture) : 1);
            var service = new UntypedService(new Services(store));
            var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max };
            // One host per port path: Mono dispatches only the first endpoint of a host.
            foreach (var path in new[] { "auth", "read", "write", "messages", "registry" })
            {
                var host = new ServiceHost(service, new Uri("http://127.0.0.1:" + port + "/" + path));
                host.AddServiceEndpoint(typeof(IUntyped), binding, "");
                host.Open();
            }
            Console.WriteLine("Hub stand-in on http://127.0.0.1:" + port + "/");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
