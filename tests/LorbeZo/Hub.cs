/*
 * Starts the hub server lazily, once per test process. The first read of Port writes the seed
 * hub.json into Folder, starts the server through Stubs.Start, points the sign-in and HTML hosts
 * at it through environment variables and caches the port. Token signs in once and caches the
 * result. Url, Read, Write and Identity all build on these, so using any of them starts the
 * server.
 */
using System;
using System.IO;
using System.Text;
using LorbeZo.Security;
using ApplicationIdentity = LorbeZo.Security.ApplicationIdentity;

namespace Tests.LorbeZoClients
{
    /// <summary>
    /// The LorbeZoHub stand-in, started once a run over seed data written here (a credential, two
    /// registry entries, three invoices received by Recipient), with the settings that point the
    /// sign-in and HTML hosts at it, and a token signed in through 003.
    /// </summary>
    static class Hub
    {
        /// <summary>
        /// The seed's only credential is Id with Secret. Recipient is the recipientId of all three
        /// seeded invoices.
        /// </summary>
        public const string Id = "Gestionale01", Secret = "Segreto-01", Recipient = "IT09876543210", ItemId = "item-1";
        /// <summary>A signed (binary) SdI message.</summary>
        public static readonly byte[] Signed = { 0x30, 0x82, 0x01, 0xFF, 0xC3, 0x28, 0x00, 0x80 };
        /// <summary>The stand-in's data folder: its seed and what it receives.</summary>
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "lorbezohub-" + System.Diagnostics.Process.GetCurrentProcess().Id);
        /// <summary>
        /// Zero until the server has started.
        /// </summary>
        static int port;
        /// <summary>
        /// Null until the first sign-in.
        /// </summary>
        static string token;

        /// <summary>
        /// A minimal invoice holding only TipoDocumento, Data and Numero; tests compare downloads
        /// with this exact string.
        /// </summary>
        public static string Xml(string number, string date)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
                "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Data>" + date +
                "</Data><Numero>" + number + "</Numero></DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>";
        }

        /// <summary>
        /// Seed content is stored as Base64 of the UTF-8 bytes.
        /// </summary>
        static string B64(string text) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(text)); }

        /// <summary>
        /// Builds one seeded invoice in single-quoted JSON. The messages text goes into the array
        /// as given.
        /// </summary>
        static string Received(string hubId, string number, string messages)
        {
            return "{'hubId':'" + hubId + "','senderId':'IT01234567890','senderName':'Alfa Srl','recipientId':'" + Recipient +
                "','transmitterId':'IT01234567890','flowType':'SDI','sdiId':'" + number + "','fileName':'IT01234567890_" + number +
                ".xml','receiptDate':'2024-03-08T10:00:00','content':'" + B64(Xml(number, "2024-03-07")) + "','messages':[" + messages + "]}";
        }

        public static int Port
        {
            get
            {
                // The lock lets concurrent tests start only one server. It is re-entrant, so Token
                // can hold it while SignIn reaches Port.
                lock (typeof(Hub))
                {
                    if (port != 0)
                        return port;
                    var folder = Folder;
                    Directory.CreateDirectory(folder);
                    // Single quotes become double quotes at the end, which holds only while no
                    // seed value contains an apostrophe.
                    File.WriteAllText(Path.Combine(folder, "hub.json"), ("{'credentials':{'" + Id + "':'" + Secret + "'},'companies':[" +
                        "{'id':'3f2b6c1e-8a4d-4f7e-9b1a-2c5d7e9f0a13','taxId':'01234567890','vatNumber':'IT01234567890','name':'Alfa Srl'}," +
                        "{'id':'C0042','taxId':'09876543210','name':'Beta Spa'}],'invoices':[" +
                        Received("rx-accept", "A-1", "") + "," + Received("rx-reject", "A-2", "") + "," +
                        Received("rx-download", "A-3", "{'id':'m1','name':'A-3_RC_001.xml','sdiType':'RC','description':'Ricevuta di consegna','content':'" + B64("<RicevutaConsegna/>") + "'}," +
                            "{'id':'m2','name':'A-3_MT_001.xml.p7m','sdiType':'MT','description':'Metadati','content':'" + Convert.ToBase64String(Signed) + "'}") +
                        "]}").Replace('\'', '"'));
                    var started = Stubs.Start("LorbeZoHub", folder);
                    // These are process-wide and set before any client exists.
                    Environment.SetEnvironmentVariable("LORBEZO_AUTH_URL", "http://127.0.0.1:" + started + "/auth/api");
                    Environment.SetEnvironmentVariable("LORBEZO_HTML_URL", "http://127.0.0.1:" + started + "/render");
                    // The port is stored last, so a reader that finds it non-zero sees a started
                    // server with its variables set.
                    return port = started;
                }
            }
        }

        public static string Url(string path) { return "http://127.0.0.1:" + Port + path; }

        public static string Read { get { return Url("/read/api/v2"); } }

        public static string Write { get { return Url("/write/api/v2"); } }

        /// <summary>Signs in through the COM face of 003, as the COM clients do.</summary>
        public static string SignIn(string id, string secret)
        {
            var application = new global::LorbeZo.Security.Interop.ApplicationIdentity { UserAgent = "Tests", ApplicationCode = "TST", ApplicationVersion = "1.0" };
            // Called for its side effect: the server is started and LORBEZO_AUTH_URL set before
            // the factory reads it.
            Url("");
            return new global::LorbeZo.Security.Interop.AuthenticationFactory().Create(application, global::LorbeZo.Security.Interop.TargetEnvironmnetType.Test).Authenticate(id, secret).Token;
        }

        /// <summary>
        /// Signs in on the first read only, then returns the cached token.
        /// </summary>
        public static string Token { get { lock (typeof(Hub)) return token ?? (token = SignIn(Id, Secret)); } }

        /// <summary>
        /// Builds a new identity on each call, carrying the cached token.
        /// </summary>
        public static UserIdentity Identity { get { return new UserIdentity(new ApplicationIdentity("Tests", "TST", "1.0"), Token, "user-1"); } }
    }
}
