using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using File = System.IO.File;
using System.Linq;
using System.Net.Sockets;
using System.ServiceModel;
using System.Threading;
using System.Xml.Linq;
using QuanoTec.FE.CoreLibrary.Model;
using QuanoTec.FE.WcfService;

namespace Tests.Fepa
{
    /// <summary>
    /// One FE installation for the FEPA and PEC tests: the FE database on the SQL Server stand-in,
    /// the SMTP, FEPA and archive stand-ins, and a copy of the service folder (019 host and
    /// FEDocumentProcessing) whose settings point at them.
    /// </summary>
    public static class FepaRun
    {
        public const string Company = "ENTE1", User = "ente1", Password = "Segreta-1";
        static readonly string Dir = Path.Combine(Path.GetTempPath(), "fepa-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string Mail = Path.Combine(Dir, "mail"), Fepa = Path.Combine(Dir, "fepa"), Host = Path.Combine(Dir, "host");
        public static readonly IFEInvoicePAService Service;
        /// <summary>How long the FEPA stand-in's SdI takes to deliver a sent invoice.</summary>
        public static readonly TimeSpan SdIDelay = TimeSpan.FromSeconds(5);
        static readonly int sql, fepaPort;
        static readonly Process host;

        static FepaRun()
        {
            Directory.CreateDirectory(Fepa);
            // The second user, ente2, exists so that a credential with a different password is
            // refused at login.
            File.WriteAllText(Path.Combine(Fepa, "users.txt"), User + " " + Password + "\nente2 Giusta-2\n");
            var script = Path.Combine(Dir, "fe.sql");
            // The library's schema script gets a "CREATE DATABASE FE" and "USE FE" prefix, with GO
            // batch separators, so it runs inside a new FE database.
            File.WriteAllText(script, "CREATE DATABASE FE\nGO\nUSE FE\nGO\n" + File.ReadAllText(Path.Combine(Stubs.Root, "017_QuanoTecFECoreLibrary", "sql", "FEDatabase.sql")));
            sql = Stubs.Start("SqlServer", Path.Combine(Dir, "sql"), "sa", "StandIn-Pwd1", script);
            int smtp = Stubs.Start("Smtp", Mail);
            int fepa = Stubs.Start("Fepa", Fepa, SdIDelay.TotalSeconds.ToString());

            // The service folder, with this run's database.
            var bin = Path.Combine(Stubs.Root, "019_QuanoTecFEWcfService", "bin", "Debug");
            foreach (var file in Directory.GetFiles(bin, "*", SearchOption.AllDirectories))
            {
                // Cutting the bin path plus one separator character leaves the path relative to
                // bin, which is then recreated under Host.
                var target = Path.Combine(Host, file.Substring(bin.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
            foreach (var name in new[] { "QuanoTec.FE.WcfService.exe.config", "FEDocumentProcessing.exe.config" })
            {
                var config = XDocument.Load(Path.Combine(Host, name));
                config.Root.Element("appSettings").Elements("add").Single(e => (string)e.Attribute("key") == "FEDataSource").SetAttributeValue("value", "127.0.0.1," + sql);
                config.Save(Path.Combine(Host, name));
            }
            int port = Stubs.FreePort();
            // The host is started under mono with its base address as the argument. The port is
            // taken before the start because the address must be known in advance.
            host = Process.Start(new ProcessStartInfo("mono", "QuanoTec.FE.WcfService.exe http://127.0.0.1:" + port + "/FE") { WorkingDirectory = Host, UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                // The loop ends on the first successful TCP connect. The filter retries up to 100
                // times at 100 ms while the host is alive; after that, the SocketException escapes
                // and the type's initialization fails.
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) when (i < 100 && !host.HasExited) { Thread.Sleep(100); }
            }
            Service = new ChannelFactory<IFEInvoicePAService>(Stubs.ServiceBinding(), "http://127.0.0.1:" + port + "/FE").CreateChannel();

            var settings = Service.RetrieveSettings();
            settings.SendingServiceTypePA = 2;  // WebServiceFEPA
            settings.SendingServiceTypeB2B = 1; // PEC
            Service.UpdateSettings(settings);
            // fepaPort must be set before SetFepaLogin, which builds both FEPA addresses from it.
            fepaPort = fepa;
            SetFepaLogin(0);
            Service.AddDmsSettings(new DmsSettings { WebServiceUrl = Tests.Archive.ArchiveStandIn.Address + "/edocistances.asmx" });
            Service.AddFEPACredential(new FEPACredential { CompanyCode = Company, Username = User, Password = Password });
            Service.AddPECSettings(new PECSettings
            {
                SenderCode = Company, SMTPServer = "127.0.0.1", SMTPServerPort = smtp, SenderEMail = "fatture@ente1.example",
                RecipientEMail = "sdi01@pec.example", EnableSSL = false, UseImplicitSSL = false,
            });
        }

        /// <summary>Ends the service host and removes the run's folder (the stand-ins end with the test run).</summary>
        public static void Stop()
        {
            // Kill throws InvalidOperationException when the process has already ended, and Delete
            // can throw IOException. Both are ignored so that Stop never fails the run.
            try { host.Kill(); } catch (InvalidOperationException) { }
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }

        /// <summary>The hub settings SynchronizeDocuments needs (no hub credential here, so it has no hub to call).</summary>
        public static void AddHubSettings()
        {
            var hub = "http://127.0.0.1:" + fepaPort + "/hub";
            Service.AddHubSettings(new HubSettings { HubReadServiceAddress = hub, HubWriteServiceAddress = hub, AuthenticationServiceAddress = hub, MessageServiceAddress = hub, SubjectServiceAddress = hub });
        }

        /// <summary>FEPA settings of the stand-in, with login 0 = basic, 1 = digest.</summary>
        public static void SetFepaLogin(int authenticationType)
        {
            Service.AddFEPASettings(new FEPASettings
            {
                DirectionModeType = 3,
                WebServiceBaseAddressActive = "http://127.0.0.1:" + fepaPort + "/attiva/",
                WebServiceBaseAddressPassive = "http://127.0.0.1:" + fepaPort + "/passiva/",
                AuthenticationType = authenticationType,
            });
        }

        /// <summary>Runs the FEDocumentProcessing launcher in the service folder, as ExecuteInvoiceProcessing starts it, and waits for it.</summary>
        public static void RunPhase(string phase)
        {
            // The phase is passed as "/phase: <name>" to the launcher script, which runs through
            // sh in the service folder.
            var psi = new ProcessStartInfo("sh", "FEDocumentProcessing /phase: " + phase) { WorkingDirectory = Host, UseShellExecute = false };
            // The variable is set for the child process only. MONO_IOMAP=all makes Mono map
            // Windows-style path names.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var p = Process.Start(psi))
                if (!p.WaitForExit(120000)) throw new TimeoutException(phase);
        }

        /// <summary>A FatturaPA with the given number and date.</summary>
        public static byte[] FatturaPA(string number, string date)
        {
            // The number fills both ProgressivoInvio and Numero. For example, FatturaPA("PA1",
            // "2024-03-05") yields a document numbered PA1 and dated 2024-03-05.
            return System.Text.Encoding.UTF8.GetBytes(
                "<?xml version=\"1.0\" encoding=\"UTF-8\"?><p:FatturaElettronica versione=\"FPA12\" xmlns:p=\"http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2\">" +
                "<FatturaElettronicaHeader><DatiTrasmissione><IdTrasmittente><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdTrasmittente>" +
                "<ProgressivoInvio>" + number + "</ProgressivoInvio><FormatoTrasmissione>FPA12</FormatoTrasmissione><CodiceDestinatario>UFABCD</CodiceDestinatario></DatiTrasmissione>" +
                "<CedentePrestatore><DatiAnagrafici><IdFiscaleIVA><IdPaese>IT</IdPaese><IdCodice>01234567890</IdCodice></IdFiscaleIVA></DatiAnagrafici></CedentePrestatore></FatturaElettronicaHeader>" +
                "<FatturaElettronicaBody><DatiGenerali><DatiGeneraliDocumento><TipoDocumento>TD01</TipoDocumento><Divisa>EUR</Divisa><Data>" + date + "</Data><Numero>" + number + "</Numero>" +
                "</DatiGeneraliDocumento></DatiGenerali></FatturaElettronicaBody></p:FatturaElettronica>");
        }

        /// <summary>
        /// Registers an invoice with the service without sending it, always with the date
        /// 2024-03-05, and returns the object that was sent. By default it belongs to ENTE1, with
        /// no VAT number or DMS document.
        /// </summary>
        public static Invoice AddInvoice(string id, QuanoTec.FE.Enumerations.DocumentType documentType, string fileName, string number, string company = Company, string vatNumber = null, string xmlDocDms = null)
        {
            var invoice = new Invoice(documentType, id)
            {
                CompanyCode = company, XmlInvoicePA = FatturaPA(number, "2024-03-05"), XmlInvoicePAFileName = fileName,
                CompanyVatNumber = vatNumber, XmlDocDms = xmlDocDms,
            };
            Service.AddInvoice(invoice);
            return invoice;
        }

        /// <summary>Runs one statement on the FE database.</summary>
        public static object Sql(string text, params object[] values)
        {
            using (var c = new SqlConnection("Data Source=127.0.0.1," + sql + ";Initial Catalog=FE;User ID=sa;Password=StandIn-Pwd1"))
            using (var cmd = new SqlCommand(text, c))
            {
                // Values bind by position as @p0, @p1 and so on. For example, Sql("... WHERE Id =
                // @p0", "PEC-1") binds "PEC-1" to @p0.
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                c.Open();
                // ExecuteScalar returns the first column of the first row, or null when there is
                // none, as for an UPDATE.
                return cmd.ExecuteScalar();
            }
        }
    }
}
