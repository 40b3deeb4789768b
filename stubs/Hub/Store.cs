/*
 * What the hub stand-in holds: users, the registry, tokens and the documents with their states
 * and SdI messages. States move on a clock of stepSeconds, checked whenever a document is read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using ZALVINIA.Hub.HubService;
using ZALVINIA.Hub.Model;
using M = ZALVINIA.Hub.HubMessageService;
using R = ZALVINIA.Hub.HubAnagraficaService;
using S = ZALVINIA.Hub.Model.DocumentFlowStatusType;
using Error = ZALVINIA.Hub.HubService.Error;
using File = System.IO.File;

namespace Stubs.Hub
{
    public class RegistryEntry
    {
        public R.Azienda Azienda;
        public List<string> Accountants = new List<string>();

        public bool Is(string id)
        {
            return id != null && (id == Azienda.id || id == Azienda.partitaIva || id == Azienda.codiceFiscale || id.StartsWith(Azienda.id + "-"));
        }
    }

    public class Doc
    {
        public string HubId, Owner, Recipient, SenderId, RecipientId, FileName, Number, HubName, SdiId, Target;
        public int FlowType, FileType;
        public S Status;
        public DateTime IssueDate, Changed;
        public DateTime? SdiReceipt, Delivery;
        public byte[] Content, Signed;
        public bool NoticeRejected;
        public HashSet<string> DownloadedBy = new HashSet<string>();
        public List<Attachment> Attachments = new List<Attachment>();
        public List<M.Message> Messages = new List<M.Message>();
        public List<Error> Errors = new List<Error>();
        public List<string> SharedWith = new List<string>();
    }

    public class Store
    {
        private static readonly S[] finalStates = { S.Rejected, S.Error, S.Accepted, S.Refuse, S.Undeliverable, S.NoAnswer, S.RejectedBySdI };
        private readonly string folder;
        private readonly TimeSpan step;
        private readonly Dictionary<string, string[]> users = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> nonces = new HashSet<string>();
        private readonly Dictionary<string, Tuple<string, DateTime>> tokens = new Dictionary<string, Tuple<string, DateTime>>();
        private readonly List<Doc> documents = new List<Doc>();
        private readonly Random random = new Random();

        public List<RegistryEntry> Companies = new List<RegistryEntry>();

        public Store(string folder, double stepSeconds)
        {
            this.folder = folder;
            this.step = TimeSpan.FromSeconds(stepSeconds);
            Directory.CreateDirectory(Path.Combine(folder, "documents"));
            foreach (var line in Lines("users.txt"))
                users[line[0]] = line;
            foreach (var line in Lines("companies.txt"))
            {
                var entry = new RegistryEntry
                {
                    Azienda = new R.Azienda
                    {
                        id = line[0], partitaIva = line[1], codiceFiscale = line[2], ragioneSociale = line[3], tipo = line[4],
                        sede = new R.Sede { citta = line.ElementAtOrDefault(5), nazione = "IT" },
                        lastChangeDate = File.GetLastWriteTime(Path.Combine(folder, "companies.txt")),
                        uffici = new[] { new R.Ufficio { id = line[0] + "-000", descrizione = "Sede", codiceFiscaleAzienda = line[2], sede = new R.Sede { citta = line.ElementAtOrDefault(5), nazione = "IT" } } }
                    }
                };
                if (!string.IsNullOrEmpty(line.ElementAtOrDefault(6)))
                    entry.Accountants.AddRange(line[6].Split(','));
                Companies.Add(entry);
            }
        }

        private IEnumerable<string[]> Lines(string name)
        {
            string path = Path.Combine(folder, name);
            return File.Exists(path) ? File.ReadAllLines(path).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(l => l.Split(';')) : new string[0][];
        }

        #region Sign-in

        public string Nonce(string id)
        {
            string nonce = Guid.NewGuid().ToString("N");
            nonces.Add(nonce);
            return nonce;
        }

        /// <summary>
        /// A nonce serves one sign-in (the one whose digest it makes); a wrong digest or an
        /// unknown user is refused.
        /// </summary>
        public string VerifyDigest(string id, string digest)
        {
            string[] user;
            if (id == null || !users.TryGetValue(id, out user))
                throw new HubFault("login", "401", "Autenticazione fallita");
            string nonce = nonces.FirstOrDefault(n => Sha256Hex(Sha256Hex(user[0].ToLower() + user[1].ToLower()) + n) == digest);
            if (nonce == null)
                throw new HubFault("login", "401", "Autenticazione fallita");
            nonces.Remove(nonce);
            string token = Guid.NewGuid().ToString("N");
            tokens[token] = Tuple.Create(user[2], DateTime.Now.AddHours(1));
            return token;
        }

        public string CompanyOf(string token)
        {
            Tuple<string, DateTime> entry;
            return token != null && tokens.TryGetValue(token, out entry) && entry.Item2 > DateTime.Now ? entry.Item1 : null;
        }

        private static string Sha256Hex(string text)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.GetEncoding("ISO-8859-1").GetBytes(text)).Select(b => b.ToString("x2")));
        }

        #endregion

        #region Documents

        public ZALVINIA.Hub.HubService.Document[] Upload(string company, string transmitterId, Upload[] uploads)
        {
            var result = new List<ZALVINIA.Hub.HubService.Document>();
            foreach (var upload in uploads)
            {
                if (string.IsNullOrEmpty(upload.fileName) || upload.content == null || upload.content.Length == 0)
                    throw new HubFault("validation", "400", "Nome o contenuto del file mancante");
                var same = documents.Where(d => d.Owner == company && d.FileName == upload.fileName && d.HubId != upload.hubId).Select(d => d.HubId).ToArray();
                if (same.Length > 0)
                    throw new HubFault("validation", "409", "File già caricato: " + upload.fileName, same);
                var recipient = Companies.FirstOrDefault(c => c.Is(upload.recipientId));
                var doc = new Doc
                {
                    HubId = Guid.NewGuid().ToString("N").Substring(0, 20),
                    Owner = company, SenderId = upload.senderId, RecipientId = upload.recipientId,
                    Recipient = recipient?.Azienda.id,
                    FileName = upload.fileName, FileType = upload.fileType, Content = upload.content,
                    FlowType = upload.flowType, IssueDate = upload.issueDate, Number = upload.number,
                    Status = S.Loaded, Changed = DateTime.Now
                };
                if (upload.attachments != null)
                    doc.Attachments.AddRange(upload.attachments);
                // The B2B and B2G sending flows (with retention, plugin) travel through SdI.
                if (doc.FlowType == (int)FlowType.B2B_A || doc.FlowType == (int)FlowType.B2B_Retention || doc.FlowType == (int)FlowType.B2G_Retention || doc.FlowType == (int)FlowType.Plugin)
                    doc.FlowType = (int)FlowType.SDI;
                if (doc.FlowType == (int)FlowType.SDI)
                    doc.Target = doc.Recipient != null && doc.Recipient == company ? "SELF"
                        : upload.flowType == (int)FlowType.B2G_Retention || (upload.flowType != (int)FlowType.B2B_Retention && (upload.recipientId ?? "").Length == 6) ? "PA" : "PR";
                if (doc.FlowType == (int)FlowType.B2B)
                    doc.Status = S.AvailableOnHub;
                if (doc.FileType == (int)FileType.XML && Xml(doc.Content) == null)
                {
                    doc.Status = S.Rejected;
                    doc.Errors.Add(new Error { code = "00001", description = "Il file non è un XML ben formato", source = "HUB" });
                }
                File.WriteAllBytes(Path.Combine(folder, "documents", doc.HubId + "_" + Path.GetFileName(doc.FileName)), doc.Content);
                documents.Add(doc);
                result.Add(ToDocument(company, doc));
            }
            return result.ToArray();
        }

        private static XDocument Xml(byte[] content)
        {
            try { return XDocument.Load(new MemoryStream(content)); }
            catch (XmlException) { return null; }
        }

        /// <summary>Moves a document on by one state for every step of time passed.</summary>
        private void Advance(Doc doc)
        {
            while (DateTime.Now - doc.Changed >= step)
            {
                S next = Next(doc);
                if (next == doc.Status)
                    return;
                doc.Changed += step;
                doc.Status = next;
                // SdI documents are signed before they leave; stored ones when certified.
                if (next == S.Signed || next == S.DocumentOnHubCertifiedOk)
                {
                    doc.HubName = doc.FileName + ".p7m";
                    doc.Signed = doc.Content;
                }
                else if (next == S.Sent && doc.FlowType == (int)FlowType.SDI)
                {
                    doc.SdiId = random.Next(100000000, 999999999).ToString();
                    doc.SdiReceipt = doc.Changed;
                }
                else if (next == S.Delivered && doc.FlowType == (int)FlowType.SDI)
                {
                    doc.Delivery = doc.Changed;
                    AddMessage(doc, "RC", "RicevutaConsegna", new XElement("DataOraConsegna", doc.Changed.ToString("s")));
                }
                else if (next == S.RejectedBySdI)
                {
                    doc.Errors.Add(new Error { code = "00311", description = "CodiceDestinatario non presente", source = "SDI" });
                    AddMessage(doc, "NS", "NotificaScarto", new XElement("ListaErrori", new XElement("Errore", new XElement("Codice", "00311"))));
                }
            }
        }

        private S Next(Doc doc)
        {
            switch ((FlowType)doc.FlowType)
            {
                case FlowType.SDI:
                    if (doc.Status == S.Loaded) return S.Signed;
                    if (doc.Status == S.Signed)
                        return Xml(doc.Content).Descendants().Any(e => e.Name.LocalName == "CodiceDestinatario") ? S.Sent : S.RejectedBySdI;
                    if (doc.Status == S.Sent) return S.Delivered;
                    break;
                case FlowType.StoreOnHub:
                    if (doc.Status == S.Loaded) return S.DocumentOnHubNotCertified;
                    if (doc.Status == S.DocumentOnHubNotCertified) return S.DocumentOnHubCertifiedOk;
                    break;
                case FlowType.StoreAsFile:
                    if (doc.Status == S.Loaded) return S.Delivered;
                    break;
                case FlowType.Preservation:
                    if (doc.Status == S.Loaded) return S.PreservationSent;
                    break;
                case FlowType.CourtesyMessageToEMail:
                case FlowType.CourtesyMessageToPec:
                    if (doc.Status == S.Loaded) return S.Sent;
                    if (doc.Status == S.Sent) return S.Delivered;
                    break;
            }
            return doc.Status;
        }

        private void AddMessage(Doc doc, string type, string root, XElement body)
        {
            string name = Path.GetFileNameWithoutExtension(doc.FileName) + "_" + type + "_" + (doc.Messages.Count + 1).ToString("000") + ".xml";
            var xml = new XElement(root, new XElement("IdentificativoSdI", doc.SdiId), new XElement("NomeFile", doc.FileName), body);
            doc.Messages.Add(new M.Message { type = type, fileName = name, content = Encoding.UTF8.GetBytes(xml.ToString()) });
        }

        /// <summary>SdI documents reach the recipient once delivered; others once on the hub.</summary>
        private bool IsIncoming(string company, Doc doc)
        {
            if (doc.Recipient != company && !doc.SharedWith.Contains(company))
                return false;
            return doc.FlowType == (int)FlowType.SDI ? doc.Status == S.Delivered || doc.Status == S.Accepted || doc.Status == S.Refuse : doc.Status != S.Loaded;
        }

        private IEnumerable<Doc> Visible(string company)
        {
            foreach (var doc in documents)
            {
                Advance(doc);
                if (doc.Owner == company || IsIncoming(company, doc))
                    yield return doc;
            }
        }

        public Doc Find(string company, string hubId)
        {
            var doc = Visible(company).FirstOrDefault(d => d.HubId == hubId);
            if (doc == null)
                throw new HubFault("validation", "404", "Documento non trovato: " + hubId);
            return doc;
        }

        /// <summary>
        /// By hubIds; else the company's own uploads when a senderId is given, its incoming
        /// documents otherwise ("&lt;companyId&gt;-ALL" = every office).
        /// </summary>
        public IEnumerable<Doc> List(string company, Filter filter)
        {
            var docs = Visible(company).ToList();
            if (filter.hubIds != null && filter.hubIds.Length > 0)
                return docs.Where(d => filter.hubIds.Contains(d.HubId)).ToList();
            if (!string.IsNullOrEmpty(filter.senderId))
                docs = docs.Where(d => d.Owner == company && d.SenderId == filter.senderId).ToList();
            else
            {
                docs = docs.Where(d => IsIncoming(company, d)).ToList();
                if (!string.IsNullOrEmpty(filter.recipientId) && !filter.recipientId.EndsWith("-ALL"))
                    docs = docs.Where(d => d.RecipientId == filter.recipientId || d.SharedWith.Contains(company)).ToList();
            }
            if (filter.statusActive)
                docs = docs.Where(d => !finalStates.Contains(d.Status)).ToList();
            if (filter.fromDate != null)
                docs = docs.Where(d => d.Changed >= filter.fromDate.Value).ToList();
            if (filter.onlyAvailable)
                docs = docs.Where(d => !d.DownloadedBy.Contains(company)).ToList();
            if (filter.onlyExpired)
                docs = docs.Where(d => d.Status == S.NoAnswer).ToList();
            return docs;
        }

        public IEnumerable<Doc> Updates(string company, DateTime from, string statusName)
        {
            return Visible(company).Where(d => d.Changed >= from && (string.IsNullOrEmpty(statusName) || Name(StatusFor(company, d)) == statusName)).ToList();
        }

        private Doc Incoming(string company, string hubId)
        {
            var doc = Find(company, hubId);
            if (!IsIncoming(company, doc))
                throw new HubFault("validation", "403", "Il documento non è destinato all'azienda");
            return doc;
        }

        /// <summary>A company's second confirmation is refused with code 406.</summary>
        public void Confirm(string company, string hubId)
        {
            var doc = Incoming(company, hubId);
            if (!doc.DownloadedBy.Add(company))
                throw new HubFault("validation", "406", "Download già confermato");
            if (doc.Status == S.AvailableOnHub && company == doc.Recipient)
                Move(doc, S.ReceivedByRecipient);
        }

        public void Outcome(string company, string hubId, bool accepted, string reason)
        {
            var doc = Incoming(company, hubId);
            if (doc.Recipient != company)
                throw new HubFault("validation", "403", "Solo il destinatario può accettare o rifiutare");
            // The same outcome again is taken as done (the receiving phase sends it until it reads
            // the new state); the other one is refused.
            if (doc.Status == (accepted ? S.Accepted : S.Refuse))
                return;
            if (doc.Status == S.Accepted || doc.Status == S.Refuse)
                throw new HubFault("validation", "406", "Esito già inviato");
            Move(doc, accepted ? S.Accepted : S.Refuse);
            if (doc.FlowType == (int)FlowType.SDI)
                AddMessage(doc, "NE", "NotificaEsito", new XElement("Esito", accepted ? "EC01" : "EC02", new XAttribute("Descrizione", reason ?? "")));
        }

        public void Share(string company, string hubId, string accountantId)
        {
            var doc = Incoming(company, hubId);
            var entry = Companies.FirstOrDefault(c => c.Azienda.id == company);
            // The accountant by registry id, VAT id or fiscal code.
            var accountant = Companies.FirstOrDefault(c => c.Is(accountantId));
            if (entry == null || accountant == null || !entry.Accountants.Contains(accountant.Azienda.id))
                throw new HubFault("validation", "400", "Commercialista non associato all'azienda: " + accountantId);
            if (!doc.SharedWith.Contains(accountant.Azienda.id))
                doc.SharedWith.Add(accountant.Azienda.id);
        }

        private static void Move(Doc doc, S status)
        {
            doc.Status = status;
            doc.Changed = DateTime.Now;
        }

        /// <summary>
        /// The status a company sees: an SdI document delivered to a company on the hub is
        /// AvailableOnHub to it, ReceivedByRecipient once it confirmed the download.
        /// </summary>
        private static S StatusFor(string company, Doc d)
        {
            if (d.FlowType != (int)FlowType.SDI || d.Status != S.Delivered || d.Owner == company)
                return d.Status;
            return d.DownloadedBy.Contains(company) ? S.ReceivedByRecipient : S.AvailableOnHub;
        }

        /// <summary>A status by its own member: ToString may give an alias of the same value.</summary>
        private static string Name(S status)
        {
            return typeof(S).GetFields(BindingFlags.Public | BindingFlags.Static).First(f => (S)f.GetValue(null) == status).Name;
        }

        /// <summary>The document as the company sees it.</summary>
        public ZALVINIA.Hub.HubService.Document ToDocument(string company, Doc d)
        {
            var status = StatusFor(company, d);
            return new ZALVINIA.Hub.HubService.Document
            {
                hubId = d.HubId, statusType = (int)status, statusName = Name(status), displayedStatusName = Name(status),
                description = d.Errors.Count > 0 ? d.Errors.Last().description : Name(status),
                statusChangeDate = d.Changed, flowType = d.FlowType, flowTarget = d.Target,
                issuedDate = d.IssueDate, number = d.Number, fileName = d.FileName, fileType = d.FileType, hubName = d.HubName,
                externalIdentification = d.SdiId, senderId = d.SenderId, recipientId = d.RecipientId,
                deliveryDate = d.Delivery, sdiReceiptDate = d.SdiReceipt, active = !finalStates.Contains(d.Status),
                noticeRejected = d.NoticeRejected, errors = d.Errors.ToArray()
            };
        }

        #endregion
    }
}
