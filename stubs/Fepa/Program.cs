// Stand-in for the public-administration e-invoice web services (FEPA, outgoing "attiva" and
// incoming "passiva") that 017_QuanoTecFECoreLibrary/src/FEPA calls: login (basic and digest),
// file transfer, sending, states, search, received invoices and customer outcome notices, as WCF
// ServiceHosts on 127.0.0.1. The contracts are 017's own files, linked by Fepa.csproj.
// Start: mono Fepa.exe <port> <data folder> [seconds the SdI takes to deliver a sent invoice, 2]
// Data folder: users.txt holds the accounts ("user password" per line); incoming/<user>/*.xml are
// the invoices received for that user (the file time is the reception time); uploaded invoices
// and outcome notices are written to sent/<user>/ and notices/<user>/.
// Addresses: http://127.0.0.1:<port>/{attiva|passiva}/<Svc>.svc/{http|https}/mtom.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;
using A = QuanoTec.FE.CoreLibrary.FEPA.Attiva;
using P = QuanoTec.FE.CoreLibrary.FEPA.Passiva;

namespace Fepa
{
    static class Program
    {
        static void Main(string[] args)
        {
            Store.Data = Path.GetFullPath(args.Length > 1 ? args[1] : "fepa-data");
            Directory.CreateDirectory(Store.Data);
            Store.SdIDelay = TimeSpan.FromSeconds(args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 2);
            Host(typeof(AttivaAuthentication), typeof(A.UserAuthentication.IUserAuthentication), args[0], "attiva/UserAuthentication.svc");
            Host(typeof(AttivaFileTransfer), typeof(A.FileTransfer.IFileTransfer), args[0], "attiva/FileTransfer.svc");
            Host(typeof(AttivaService), typeof(A.ServizioFEPA.IServizioFEAttiva), args[0], "attiva/ServizioFEAttiva.svc");
            Host(typeof(PassivaAuthentication), typeof(P.UserAuthentication.IUserAuthentication), args[0], "passiva/UserAuthentication.svc");
            Host(typeof(PassivaFileTransfer), typeof(P.FileTransfer.IFileTransfer), args[0], "passiva/FileTransfer.svc");
            Host(typeof(PassivaService), typeof(P.ServizioFEPassiva.IServizioFEPassiva), args[0], "passiva/ServizioFEPassiva.svc");
            Console.WriteLine("FEPA stand-in on http://127.0.0.1:" + args[0] + "/, data in " + Store.Data);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>One host per address: under Mono a second address on one host breaks the first.</summary>
        static void Host(Type service, Type contract, string port, string path)
        {
            foreach (var scheme in new[] { "http", "https" })
            {
                var host = new ServiceHost(service);
                var binding = new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue, ReaderQuotas = XmlDictionaryReaderQuotas.Max };
                host.Description.Behaviors.Add(new FaultCodes());
                host.AddServiceEndpoint(contract, binding, "http://127.0.0.1:" + port + "/" + path + "/" + scheme + "/mtom");
                host.Open();
            }
        }
    }

    /// <summary>Sends a thrown FaultException with its own code (Mono would send an internal error).</summary>
    class FaultCodes : IServiceBehavior, IErrorHandler
    {
        public void ApplyDispatchBehavior(ServiceDescription description, ServiceHostBase host)
        {
            foreach (ChannelDispatcher dispatcher in host.ChannelDispatchers) dispatcher.ErrorHandlers.Add(this);
        }

        public void AddBindingParameters(ServiceDescription description, ServiceHostBase host, System.Collections.ObjectModel.Collection<ServiceEndpoint> endpoints, BindingParameterCollection parameters) { }

        public void Validate(ServiceDescription description, ServiceHostBase host) { }

        public bool HandleError(Exception error) { return true; }

        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            var f = error as FaultException;
            if (f != null && char.IsDigit(f.Code.Name[0]))
            {
                fault = Message.CreateMessage(version, f.Action, new FaultBody { Code = f.Code.Name, Text = f.Message });
                fault.Properties[HttpResponseMessageProperty.Name] = new HttpResponseMessageProperty { StatusCode = System.Net.HttpStatusCode.InternalServerError };
            }
            else if (f != null)
                fault = Message.CreateMessage(version, MessageFault.CreateFault(f.Code, f.Reason), f.Action);
        }

        /// <summary>The fault written by hand: the codes are numbers, which Mono's writer refuses as a qualified name.</summary>
        class FaultBody : BodyWriter
        {
            public string Code, Text;

            public FaultBody() : base(true) { }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement("s", "Fault", "http://schemas.xmlsoap.org/soap/envelope/");
                writer.WriteElementString("faultcode", "", Code);
                writer.WriteElementString("faultstring", "", Text);
                writer.WriteEndElement();
            }
        }
    }

    class StoredFile { public int IdDoc, IdObject, Owner, Type; public string User, Name; public byte[] Content; }

    class SdIMessage { public int Id, Type; public DateTime Created; public StoredFile File; }

    /// <summary>An invoice sent by a user (attiva) or received for one (passiva).</summary>
    class Invoice
    {
        public int Id, Status;
        public string User, FileName, Numero, Supplier, SdIId, Errors, Scarto;
        public DateTime Data, Created, Changed;
        public DateTime? Shipped, Delivered;
        public StoredFile File;
        public List<SdIMessage> Messages = new List<SdIMessage>();
    }

    static class Store
    {
        public static string Data;
        public static TimeSpan SdIDelay;
        public static readonly object Sync = new object();
        static int lastId = 1000;
        static readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        static readonly Dictionary<string, string> tickets = new Dictionary<string, string>();
        static readonly Dictionary<int, StoredFile> files = new Dictionary<int, StoredFile>();
        public static readonly List<Invoice> Sent = new List<Invoice>();
        static readonly Dictionary<string, Invoice> received = new Dictionary<string, Invoice>();

        static readonly Dictionary<int, string> statusNames = new Dictionary<int, string>
        {
            { 4913, "Ricevuta" }, { 4904, "Spedita" }, { 4905, "Consegnata" }, { 4907, "Scartata" },
            { 4601, "Ricevuta" }, { 4602, "Decorrenza termini" }, { 4603, "Accettata" }, { 4604, "Accettazione recapitata" },
            { 4605, "Rifiutata" }, { 4606, "Rifiuto recapitato" }, { 4607, "Scarto esito" },
        };

        public static int NextId() { return ++lastId; }

        public static string StatusName(int status) { return statusNames[status]; }

        /// <summary>A refusal; the duplicate file alone has a code of its own (505).</summary>
        public static FaultException Fault(string text, string code = "Client") { return new FaultException(new FaultReason(text), new FaultCode(code)); }

        static string Password(string user)
        {
            var path = Path.Combine(Data, "users.txt");
            if (user == null || !System.IO.File.Exists(path)) return null;
            foreach (var line in System.IO.File.ReadAllLines(path))
            {
                var p = line.Split(new[] { ' ', '\t' }, 2, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 2 && string.Equals(p[0], user, StringComparison.OrdinalIgnoreCase)) return p[1].Trim();
            }
            return null;
        }

        static string NewToken(string user)
        {
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = user.ToLowerInvariant();
            return token;
        }

        /// <summary>The session token, or null when the user or password is wrong.</summary>
        public static string BasicLogin(string user, string password)
        {
            var known = Password(user);
            return known != null && known == password ? NewToken(user) : null;
        }

        public static string Ticket(string user)
        {
            var ticket = Guid.NewGuid().ToString("N");
            tickets[ticket] = user ?? "";
            return ticket;
        }

        /// <summary>Digest = SHA1(lower(user) + ip + upper(SHA1(lower(user) + lower(password))) + ticket); a ticket serves once.</summary>
        public static string DigestLogin(string user, string ticket, string digest, string ip)
        {
            string owner;
            var known = Password(user);
            if (ticket == null || !tickets.TryGetValue(ticket, out owner)) return null;
            tickets.Remove(ticket);
            if (known == null || !string.Equals(owner, user, StringComparison.OrdinalIgnoreCase)) return null;
            var expected = Sha1(user.ToLower() + ip + Sha1(user.ToLower() + known.ToLower()).ToUpper() + ticket);
            return string.Equals(expected, digest, StringComparison.OrdinalIgnoreCase) ? NewToken(user) : null;
        }

        static string Sha1(string s)
        {
            using (var sha = System.Security.Cryptography.SHA1.Create())
                return string.Concat(sha.ComputeHash(Encoding.GetEncoding("ISO-8859-1").GetBytes(s)).Select(b => b.ToString("X2")));
        }

        public static string ClientIP()
        {
            object p;
            if (OperationContext.Current != null && OperationContext.Current.IncomingMessageProperties.TryGetValue(RemoteEndpointMessageProperty.Name, out p))
                return ((RemoteEndpointMessageProperty)p).Address;
            return "127.0.0.1";
        }

        /// <summary>The user of a session token; an unknown token is refused.</summary>
        public static string User(string token)
        {
            string user;
            if (token != null && tokens.TryGetValue(token, out user)) return user;
            throw Fault("Sessione non valida: eseguire l'autenticazione");
        }

        public static StoredFile AddFile(string user, int owner, int idObject, int type, string name, byte[] content)
        {
            var f = new StoredFile { IdDoc = NextId(), IdObject = idObject, Owner = owner, User = user, Type = type, Name = name, Content = content };
            files[f.IdDoc] = f;
            return f;
        }

        public static byte[] Download(string user, int idObject, int idDoc)
        {
            StoredFile f;
            if (!files.TryGetValue(idDoc, out f) || f.User != user || (f.IdObject != idObject && f.Owner != idObject))
                throw Fault("File " + idObject + "/" + idDoc + " non trovato");
            return f.Content;
        }

        public static void Save(string folder, string user, string name, byte[] content)
        {
            var dir = Path.Combine(Data, folder, user);
            Directory.CreateDirectory(dir);
            System.IO.File.WriteAllBytes(Path.Combine(dir, name), content);
        }

        /// <summary>Reads number, date and supplier of a FatturaPA; false when the file is no FatturaPA.</summary>
        public static bool ReadInvoice(byte[] content, Invoice invoice)
        {
            try
            {
                var doc = XDocument.Load(new MemoryStream(content));
                var general = doc.Descendants().First(e => e.Name.LocalName == "DatiGeneraliDocumento");
                invoice.Numero = general.Elements().First(e => e.Name.LocalName == "Numero").Value;
                invoice.Data = DateTime.Parse(general.Elements().First(e => e.Name.LocalName == "Data").Value, CultureInfo.InvariantCulture);
                var supplier = doc.Descendants().FirstOrDefault(e => e.Name.LocalName == "CedentePrestatore");
                var code = supplier == null ? null : supplier.Descendants().FirstOrDefault(e => e.Name.LocalName == "IdCodice");
                invoice.Supplier = code == null ? null : code.Value;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>An SdI message for an invoice, with its XML file.</summary>
        public static void AddMessage(Invoice invoice, int type, string code, string root, params string[] fields)
        {
            var xml = new XElement(root, new XElement("IdentificativoSdI", invoice.SdIId), new XElement("NomeFile", invoice.FileName));
            for (var i = 0; i + 1 < fields.Length; i += 2) xml.Add(new XElement(fields[i], fields[i + 1]));
            var message = new SdIMessage { Id = NextId(), Type = type, Created = DateTime.Now };
            var name = Path.GetFileNameWithoutExtension(invoice.FileName.Replace(".p7m", "")) + "_" + code + "_" + (invoice.Messages.Count + 1).ToString("000") + ".xml";
            message.File = AddFile(invoice.User, invoice.Id, message.Id, 6, name, Encoding.UTF8.GetBytes(xml.ToString()));
            invoice.Messages.Add(message);
        }

        static void SetStatus(Invoice invoice, int status)
        {
            invoice.Status = status;
            invoice.Changed = DateTime.Now;
        }

        /// <summary>
        /// The SdI's work on a sent invoice, seen once SdIDelay has passed since the upload: a
        /// FatturaPA is signed, shipped and delivered (RC), anything else is shipped and discarded (NS).
        /// </summary>
        public static void Advance(Invoice invoice)
        {
            // The stub's SdI gives its verdict in one step once SdIDelay has passed. An invoice
            // whose number was read is always delivered with a RicevutaConsegna (RC), and anything
            // else is discarded with the one error shown. The real SdI runs many more checks
            // before accepting a file, and it can also report a failed delivery (MC) instead of a
            // receipt.
            if (invoice.Status != 4913 || DateTime.Now - invoice.Created < SdIDelay) return;
            invoice.Shipped = DateTime.Now;
            invoice.SdIId = (invoice.Id * 7).ToString();
            invoice.File = AddFile(invoice.User, invoice.Id, invoice.Id, 5, invoice.FileName, invoice.File.Content);
            if (invoice.Numero == null)
            {
                invoice.Errors = "00200: file non conforme al formato FatturaPA";
                AddMessage(invoice, 2, "NS", "NotificaScarto", "Errore", invoice.Errors);
                SetStatus(invoice, 4907);
                return;
            }
            invoice.Delivered = DateTime.Now;
            AddMessage(invoice, 1, "RC", "RicevutaConsegna", "DataOraConsegna", invoice.Delivered.Value.ToString("s"));
            SetStatus(invoice, 4905);
        }

        /// <summary>
        /// Received invoices: new files under incoming/&lt;user&gt;/ become invoices Ricevuta; one without
        /// an outcome 15 days after reception goes to DecorrenzaTermini (DT); an outcome is
        /// delivered to the supplier, or discarded (SE) when it was not admissible.
        /// </summary>
        public static List<Invoice> Received(string user)
        {
            var dir = Path.Combine(Data, "incoming", user);
            if (Directory.Exists(dir))
                foreach (var path in Directory.GetFiles(dir).OrderBy(p => p))
                    if (!received.ContainsKey(path))
                    {
                        var invoice = new Invoice { Id = NextId(), User = user, FileName = Path.GetFileName(path), Created = System.IO.File.GetLastWriteTime(path) };
                        invoice.SdIId = (invoice.Id * 7).ToString();
                        invoice.File = AddFile(user, invoice.Id, invoice.Id, 8, invoice.FileName, System.IO.File.ReadAllBytes(path));
                        ReadInvoice(invoice.File.Content, invoice);
                        SetStatus(invoice, 4601);
                        received[path] = invoice;
                    }
            var list = received.Values.Where(i => i.User == user).ToList();
            foreach (var invoice in list)
            {
                if (invoice.Status == 4601 && DateTime.Now - invoice.Created > TimeSpan.FromDays(15))
                {
                    AddMessage(invoice, 5, "DT", "NotificaDecorrenzaTermini", "Descrizione", "Decorsi i termini per l'esito del committente");
                    SetStatus(invoice, 4602);
                }
                else if (invoice.Status == 4603 || invoice.Status == 4605)
                {
                    if (invoice.Scarto != null)
                    {
                        AddMessage(invoice, 8, "SE", "ScartoEsitoCommittente", "Scarto", invoice.Scarto);
                        SetStatus(invoice, 4607);
                    }
                    else
                        SetStatus(invoice, invoice.Status + 1);
                }
            }
            return list;
        }

        /// <summary>Evaluates a search clause (either service's contract) against a field reader.</summary>
        public static bool Match(dynamic clause, Func<string, object> field)
        {
            int op = Convert.ToInt32(clause.Op);
            var args = ((IEnumerable<object>)clause.Args).ToList();
            switch (op)
            {
                case 3: return args.All(a => Match(((dynamic)a).ArgValue, field));
                case 4: return args.Any(a => Match(((dynamic)a).ArgValue, field));
                case 5: return !Match(((dynamic)args[0]).ArgValue, field);
                case 8:
                case 9:
                    return Same(Value(args[0], field), Value(args[1], field)) == (op == 8);
            }
            throw Fault("Operatore di ricerca non gestito: " + op);
        }

        static object Value(dynamic arg, Func<string, object> field)
        {
            return Convert.ToInt32(arg.ArgType) == 1 ? field((string)arg.ArgValue) : (object)arg.ArgValue;
        }

        static bool Same(object a, object b)
        {
            if (a == null || b == null) return a == b;
            if (a is DateTime || b is DateTime) return Convert.ToDateTime(a).Date == Convert.ToDateTime(b).Date;
            if (a is string || b is string) return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
            return Convert.ToDecimal(a) == Convert.ToDecimal(b);
        }

        public static List<T> Page<T>(List<T> all, int size, int number, out int pageCount)
        {
            size = size > 0 ? size : 10;
            pageCount = (all.Count + size - 1) / size;
            return all.Skip((Math.Max(number, 1) - 1) * size).Take(size).ToList();
        }
    }
}
