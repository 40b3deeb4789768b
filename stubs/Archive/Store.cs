/*
 * Stand-in for the document archive server: what it holds (users, licences, tokens, documents,
 * attachments, companies) in its data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Stubs.Archive
{
    /// <summary>A refused call: the service answers it with this error code and message.</summary>
    public class Refused : Exception
    {
        public readonly string Code;
        public Refused(string code, string message) : base(message) { Code = code; }
    }

    public class Session
    {
        public string User, Licensor;
    }

    /// <summary>
    /// What the archive holds, in the data folder: users.txt and licences.txt (read on every login),
    /// archive.xml (documents, attachments, companies, error log) and files/ (attachment contents).
    /// Tokens live as long as the process.
    /// </summary>
    public class Store
    {
        readonly string folder;
        readonly XDocument index;
        readonly Dictionary<string, Session> tokens = new Dictionary<string, Session>();

        public Store(string folder)
        {
            this.folder = Path.GetFullPath(folder);
            Directory.CreateDirectory(Path.Combine(this.folder, "files"));
            var file = Path.Combine(this.folder, "archive.xml");
            index = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("archive"));
        }

        public XElement Root => index.Root;

        public void Save() => index.Save(Path.Combine(folder, "archive.xml"));

        public string FilePath(string id) => Path.Combine(folder, "files", id);

        public IEnumerable<XElement> Documents => Root.Elements("document");

        public XElement Document(string key) => Documents.FirstOrDefault(d => (string)d.Attribute("key") == key);

        public XElement DocumentOrRefuse(string key) =>
            Document(key) ?? throw new Refused("DOCUMENT_NOT_FOUND", "Documento " + key + " non presente in archivio.");

        public IEnumerable<XElement> Attachments(string key) =>
            Root.Elements("attachment").Where(a => (string)a.Attribute("key") == key);

        public XElement Attachment(string id) =>
            Root.Elements("attachment").FirstOrDefault(a => (string)a.Attribute("id") == id)
            ?? throw new Refused("INSTANCE_NOT_FOUND", "Istanza " + id + " non presente in archivio.");

        public void RemoveAttachment(XElement attachment)
        {
            File.Delete(FilePath((string)attachment.Attribute("id")));
            attachment.Remove();
        }

        IEnumerable<string[]> Lines(string name)
        {
            var file = Path.Combine(folder, name);
            if (!File.Exists(file))
                return new string[0][];
            return File.ReadAllLines(file).Where(l => l.Trim() != "").Select(l => l.Split(';').Select(f => f.Trim()).ToArray());
        }

        static bool Lists(string[] fields, int i, string value) =>
            fields.Length > i && fields[i].Split(',').Select(v => v.Trim()).Contains(value);

        /// <summary>
        /// Issues a token for a known user and password. With a licensor (VAT number) the licence
        /// table must hold that number with the user among its users, and with an application that
        /// application among its applications; else null and the error code.
        /// </summary>
        public string Login(string user, string password, string licensor, string application, out string errorCode)
        {
            errorCode = "";
            if (!Lines("users.txt").Any(u => u[0] == user && (u.Length > 1 ? u[1] : "") == (password ?? "")))
            {
                errorCode = "USER_NOT_VALID";
                return null;
            }
            if (licensor != null)
            {
                var licence = Licence(licensor);
                if (licence == null || !Lists(licence, 1, user))
                {
                    errorCode = "LICENCE_NOT_VALID";
                    return null;
                }
                if (application != null && !Lists(licence, 2, application))
                {
                    errorCode = "APPLICATION_NOT_VALID";
                    return null;
                }
            }
            var token = Guid.NewGuid().ToString("N");
            tokens[token] = new Session { User = user, Licensor = licensor };
            return token;
        }

        string[] Licence(string licensor) => Lines("licences.txt").FirstOrDefault(l => l[0] == licensor);

        public bool HasModule(Session session, string module) =>
            session.Licensor != null && Licence(session.Licensor) is string[] licence && Lists(licence, 3, module);

        public Session Check(string token) =>
            token != null && tokens.TryGetValue(token, out var session)
                ? session
                : throw new Refused("TOKEN_NOT_VALID", "Token di sicurezza non valido o scaduto.");
    }
}
