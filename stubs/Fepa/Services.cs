// The six FEPA services of the stand-in (see Program.cs): each checks the session token and works
// on the Store.
using System;
using System.Linq;
using System.Xml.Linq;
using A = QuanoTec.FE.CoreLibrary.FEPA.Attiva;
using P = QuanoTec.FE.CoreLibrary.FEPA.Passiva;

namespace Fepa
{
    class AttivaAuthentication : A.UserAuthentication.IUserAuthentication
    {
        static A.UserAuthentication.AuthenticationOutputDC Output(string token)
        {
            return new A.UserAuthentication.AuthenticationOutputDC { UserIdentity = new A.UserAuthentication.UserIdentityOutputDC { SecurityToken = token } };
        }

        public A.UserAuthentication.AuthenticationOutputDC BasicAuthentication(A.UserAuthentication.BasicAuthenticationInputDC input)
        {
            lock (Store.Sync) return Output(Store.BasicLogin(input.UserName, input.Password));
        }

        public A.UserAuthentication.TicketOutputDC GetTicket(A.UserAuthentication.BaseUserIdentityInputDC input)
        {
            lock (Store.Sync) return new A.UserAuthentication.TicketOutputDC { Ticket = Store.Ticket(input.Username), ClientIPAddress = Store.ClientIP() };
        }

        public A.UserAuthentication.AuthenticationOutputDC DigestAuthentication(A.UserAuthentication.DigestAuthenticationInputDC input)
        {
            lock (Store.Sync) return Output(Store.DigestLogin(input.UserName, input.Ticket, input.Digest, Store.ClientIP()));
        }

        /// <summary>
        /// Each Begin/End pair here throws NotSupportedException. A standard Begin/End pair would
        /// instead start the call and hand back an IAsyncResult, then finish it and return its
        /// output, so a caller that uses the asynchronous form of these authentication calls gets
        /// an exception from this stub.
        /// </summary>
        public IAsyncResult BeginBasicAuthentication(A.UserAuthentication.BasicAuthenticationInputDC input, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        public A.UserAuthentication.AuthenticationOutputDC EndBasicAuthentication(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginGetTicket(A.UserAuthentication.BaseUserIdentityInputDC input, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        public A.UserAuthentication.TicketOutputDC EndGetTicket(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginDigestAuthentication(A.UserAuthentication.DigestAuthenticationInputDC input, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        public A.UserAuthentication.AuthenticationOutputDC EndDigestAuthentication(IAsyncResult result) { throw new NotSupportedException(); }
    }

    class PassivaAuthentication : P.UserAuthentication.IUserAuthentication
    {
        static P.UserAuthentication.AuthenticationOutputDC Output(string token)
        {
            return new P.UserAuthentication.AuthenticationOutputDC { UserIdentity = new P.UserAuthentication.UserIdentityOutputDC { SecurityToken = token } };
        }

        public P.UserAuthentication.AuthenticationOutputDC BasicAuthentication(P.UserAuthentication.BasicAuthenticationInputDC input)
        {
            lock (Store.Sync) return Output(Store.BasicLogin(input.UserName, input.Password));
        }

        public P.UserAuthentication.TicketOutputDC GetTicket(P.UserAuthentication.BaseUserIdentityInputDC input)
        {
            lock (Store.Sync) return new P.UserAuthentication.TicketOutputDC { Ticket = Store.Ticket(input.Username), ClientIPAddress = Store.ClientIP() };
        }

        public P.UserAuthentication.AuthenticationOutputDC DigestAuthentication(P.UserAuthentication.DigestAuthenticationInputDC input)
        {
            lock (Store.Sync) return Output(Store.DigestLogin(input.UserName, input.Ticket, input.Digest, Store.ClientIP()));
        }
    }

    class AttivaFileTransfer : A.FileTransfer.IFileTransfer
    {
        /// <summary>Stores an invoice; a file name the user already sent is refused with code 505.</summary>
        public A.FileTransfer.UploadFEOutputDC UploadFE(A.FileTransfer.UserIdentityInputDC identity, A.FileTransfer.UploadFEInputDC input)
        {
            lock (Store.Sync)
            {
                var user = Store.User(identity.SecurityToken);
                if (input.File == null || string.IsNullOrEmpty(input.UserFileName))
                    throw Store.Fault("File o nome file mancante");
                if (Store.Sent.Any(i => i.User == user && i.FileName == input.UserFileName))
                    throw Store.Fault("File " + input.UserFileName + " già caricato", "505");
                var invoice = new Invoice { Id = Store.NextId(), User = user, FileName = input.UserFileName, Created = DateTime.Now, Changed = DateTime.Now, Status = 4913 };
                invoice.File = new StoredFile { Content = input.File };
                Store.ReadInvoice(input.File, invoice);
                Store.Save("sent", user, invoice.Id + "_" + input.UserFileName, input.File);
                Store.Sent.Add(invoice);
                return new A.FileTransfer.UploadFEOutputDC
                {
                    IdFattura = invoice.Id, DateCreation = invoice.Created, IdStatus = invoice.Status, StatusName = Store.StatusName(invoice.Status),
                    DateChangeStatus = invoice.Changed, Data = invoice.Data, Numero = invoice.Numero,
                };
            }
        }

        public A.FileTransfer.DownloadFileOutputDC DownloadFile(A.FileTransfer.UserIdentityInputDC identity, A.FileTransfer.DownloadFileInputDC input)
        {
            lock (Store.Sync) return new A.FileTransfer.DownloadFileOutputDC { File = Store.Download(Store.User(identity.SecurityToken), input.IdObject, input.IdDoc) };
        }
    }

    class AttivaService : A.ServizioFEPA.IServizioFEAttiva
    {
        static A.ServizioFEPA.FileInfoDC FileInfo(StoredFile f)
        {
            return new A.ServizioFEPA.FileInfoDC { FileName = f.Name, FileType = (A.ServizioFEPA.FEFileType)f.Type, IdDoc = f.IdDoc, IdObject = f.IdObject, FileSize = f.Content.Length };
        }

        static A.ServizioFEPA.InfoFEDC Info(Invoice i)
        {
            Store.Advance(i);
            return new A.ServizioFEPA.InfoFEDC
            {
                IdFattura = i.Id, DateCreation = i.Created, IdStatus = i.Status, StatusName = Store.StatusName(i.Status), DateChangeStatus = i.Changed,
                Data = i.Data, Numero = i.Numero, UserFileName = i.FileName, FileName = i.FileName, IdentificativoSdI = i.SdIId,
                DataOraSpedizioneSdI = i.Shipped, DataOraConsegnaSdI = i.Delivered, SegnalazioniErrori = i.Errors,
                FileList = i.File.IdDoc == 0 ? new A.ServizioFEPA.FileInfoDC[0] : new[] { FileInfo(i.File) },
                ElencoMessaggiSdI = i.Messages.Select(m => new A.ServizioFEPA.MessaggioSdIDC
                {
                    IdObject = m.Id, TipoMessaggioSdI = (A.ServizioFEPA.TipoMessaggioSdI)m.Type, DateCreation = m.Created,
                    IdentificativoSdI = i.SdIId, NomeFile = m.File.Name, FileList = new[] { FileInfo(m.File) },
                }).ToArray(),
            };
        }

        static object Field(Invoice i, string name)
        {
            switch (name)
            {
                case "IdFattura": return i.Id;
                case "UserFileName": return i.FileName;
                case "Data": return i.Data;
                case "Numero": return i.Numero;
                case "IdStatus": return i.Status;
                case "IdentificativoSdI": return i.SdIId;
            }
            throw Store.Fault("Campo di ricerca sconosciuto: " + name);
        }

        public A.ServizioFEPA.GetFEOutputDC GetFE(A.ServizioFEPA.UserIdentityInputDC identity, int idFattura)
        {
            lock (Store.Sync)
            {
                var user = Store.User(identity.SecurityToken);
                var invoice = Store.Sent.FirstOrDefault(i => i.User == user && i.Id == idFattura);
                return new A.ServizioFEPA.GetFEOutputDC { InfoFE = invoice == null ? null : Info(invoice) };
            }
        }

        public A.ServizioFEPA.SearchFEOutputDC SearchFE(A.ServizioFEPA.UserIdentityInputDC identity, A.ServizioFEPA.SearchFEInputDC input)
        {
            lock (Store.Sync)
            {
                var user = Store.User(identity.SecurityToken);
                var clause = input.SearchExpression == null ? null : input.SearchExpression.SearchClause;
                var found = Store.Sent.Where(i => i.User == user && (clause == null || Store.Match(clause, (Func<string, object>)(n => Field(i, n))))).ToList();
                int pages;
                var page = Store.Page(found, input.PageSize, input.PageNumber, out pages);
                return new A.ServizioFEPA.SearchFEOutputDC
                {
                    ElencoInfoFE = page.Select(Info).ToArray(), PageCount = pages, PageNumber = input.PageNumber, PageSize = input.PageSize, RecordCount = found.Count,
                };
            }
        }

        /// <summary>
        /// As with the authentication service, the asynchronous Begin/End forms of GetFE and
        /// SearchFE throw NotSupportedException here instead of starting the call and returning its
        /// result, so a caller must use the synchronous GetFE and SearchFE.
        /// </summary>
        public IAsyncResult BeginGetFE(A.ServizioFEPA.UserIdentityInputDC identity, int idFattura, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        public A.ServizioFEPA.GetFEOutputDC EndGetFE(IAsyncResult result) { throw new NotSupportedException(); }
        public IAsyncResult BeginSearchFE(A.ServizioFEPA.UserIdentityInputDC identity, A.ServizioFEPA.SearchFEInputDC input, AsyncCallback callback, object state) { throw new NotSupportedException(); }
        public A.ServizioFEPA.SearchFEOutputDC EndSearchFE(IAsyncResult result) { throw new NotSupportedException(); }
    }

    class PassivaFileTransfer : P.FileTransfer.IFileTransfer
    {
        /// <summary>
        /// Records the customer outcome (EC01 accepts, EC02 rejects) of a received invoice. The
        /// SdI discards a notice whose file does not carry that outcome for that invoice (EN00) or
        /// that comes after the time limit or a previous outcome (EN01).
        /// </summary>
        public P.FileTransfer.UploadEsitoCommittenteOutputDC UploadEsitoCommittente(P.FileTransfer.UserIdentityInputDC identity, P.FileTransfer.UploadEsitoCommittenteInputDC input)
        {
            lock (Store.Sync)
            {
                var user = Store.User(identity.SecurityToken);
                var invoice = Store.Received(user).FirstOrDefault(i => i.SdIId == input.IdentificativoSdI);
                if (invoice == null)
                    throw Store.Fault("Fattura con identificativo SdI " + input.IdentificativoSdI + " non trovata");
                if (input.Esito != "EC01" && input.Esito != "EC02")
                    throw Store.Fault("Esito non valido: " + input.Esito);
                invoice.Scarto = invoice.Status != 4601 ? "EN01" : null;
                try
                {
                    var xml = XDocument.Load(new System.IO.MemoryStream(input.File ?? new byte[0]));
                    string Value(string name) => xml.Descendants().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
                    if (Value("Esito") != input.Esito || Value("IdentificativoSdI") != input.IdentificativoSdI)
                        invoice.Scarto = "EN00";
                }
                catch (System.Xml.XmlException)
                {
                    invoice.Scarto = "EN00";
                }
                var id = Store.NextId();
                Store.Save("notices", user, id + "_" + invoice.FileName.Replace(".xml", "_EC.xml"), input.File ?? new byte[0]);
                invoice.Status = input.Esito == "EC01" ? 4603 : 4605;
                invoice.Changed = DateTime.Now;
                return new P.FileTransfer.UploadEsitoCommittenteOutputDC { IdEsito = id, IdStatus = invoice.Status, DateChangeStatus = invoice.Changed, StatusName = Store.StatusName(invoice.Status) };
            }
        }

        public P.FileTransfer.DownloadFileOutputDC DownloadFile(P.FileTransfer.UserIdentityInputDC identity, P.FileTransfer.DownloadFileInputDC input)
        {
            lock (Store.Sync) return new P.FileTransfer.DownloadFileOutputDC { File = Store.Download(Store.User(identity.SecurityToken), input.IdObject, input.IdDoc) };
        }
    }

    class PassivaService : P.ServizioFEPassiva.IServizioFEPassiva
    {
        static P.ServizioFEPassiva.FileInfoDC FileInfo(StoredFile f)
        {
            return new P.ServizioFEPassiva.FileInfoDC { FileName = f.Name, FileType = (P.ServizioFEPassiva.FEFileType)f.Type, IdDoc = f.IdDoc, IdObject = f.IdObject };
        }

        static P.ServizioFEPassiva.InfoFEDC Info(Invoice i)
        {
            return new P.ServizioFEPassiva.InfoFEDC
            {
                IdObject = i.Id, IdLotto = 0, NumeroFattura = i.Numero, DataFattura = i.Data, IdCodiceCedentePrestatore = i.Supplier, IdentificativoSdI = i.SdIId,
                DateCreation = i.Created, IdStatus = i.Status, StatusName = Store.StatusName(i.Status), DateChangeStatus = i.Changed, UserFileName = i.FileName,
                FileList = new[] { FileInfo(i.File) },
                ElencoMessaggiSdI = i.Messages.Select(m => new P.ServizioFEPassiva.MessaggioSdIDC
                {
                    TipoMessaggioSdI = (P.ServizioFEPassiva.TipoMessaggioSdI)m.Type, DateCreation = m.Created, FileList = new[] { FileInfo(m.File) },
                }).ToArray(),
            };
        }

        static object Field(Invoice i, string name)
        {
            switch (name)
            {
                case "IdObject": return i.Id;
                case "IdLotto": return 0;
                case "ObjectType": return "Fattura";
                case "IdStatus": return i.Status;
                case "NumeroFattura": return i.Numero;
                case "IdentificativoSdI": return i.SdIId;
            }
            throw Store.Fault("Campo di ricerca sconosciuto: " + name);
        }

        public P.ServizioFEPassiva.GetFEOutputDC GetFE(P.ServizioFEPassiva.UserIdentityInputDC identity, int idFattura)
        {
            lock (Store.Sync)
            {
                var invoice = Store.Received(Store.User(identity.SecurityToken)).FirstOrDefault(i => i.Id == idFattura);
                return new P.ServizioFEPassiva.GetFEOutputDC { InfoFE = invoice == null ? null : Info(invoice) };
            }
        }

        public P.ServizioFEPassiva.GetLottoOutputDC GetLotto(P.ServizioFEPassiva.UserIdentityInputDC identity, int idLotto)
        {
            lock (Store.Sync)
            {
                Store.User(identity.SecurityToken);
                throw Store.Fault("Lotto " + idLotto + " non trovato");
            }
        }

        public P.ServizioFEPassiva.SearchFEOutputDC SearchFE(P.ServizioFEPassiva.UserIdentityInputDC identity, P.ServizioFEPassiva.SearchFEInputDC input)
        {
            lock (Store.Sync)
            {
                var clause = input.SearchExpression == null ? null : input.SearchExpression.SearchClause;
                var found = Store.Received(Store.User(identity.SecurityToken))
                    .Where(i => clause == null || Store.Match(clause, (Func<string, object>)(n => Field(i, n)))).ToList();
                int pages;
                var page = Store.Page(found, input.PageSize, input.PageNumber, out pages);
                return new P.ServizioFEPassiva.SearchFEOutputDC
                {
                    ElencoInfo = page.Select(i => (P.ServizioFEPassiva.InfoPubblicazioneDC)Info(i)).ToArray(), PageCount = pages, PageNumber = input.PageNumber, PageSize = input.PageSize, RecordCount = found.Count,
                };
            }
        }
    }
}
