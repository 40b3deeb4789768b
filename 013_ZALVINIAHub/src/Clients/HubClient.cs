/*
 * The hub clients: one class holds every operation over the hub's SOAP ports (B2B v5 read and
 * write, authentication v1, messages v4, registry v2); HubSenderClient and HubReceiverClient
 * expose it through their interfaces. The identity comes from Authenticate or SetAuthentication;
 * when the hub refuses the token and the credential is known, the client signs in again and
 * repeats the call once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Xml;
using ZALVINIA.Hub.Clients.Exceptions;
using ZALVINIA.Hub.HubAnagraficaService;
using ZALVINIA.Hub.HubAuthService;
using ZALVINIA.Hub.HubService;
using ZALVINIA.Hub.Model;
using B2B = ZALVINIA.Hub.HubService;
using Msg = ZALVINIA.Hub.HubMessageService;
using Reg = ZALVINIA.Hub.HubAnagraficaService;
using Document = ZALVINIA.Hub.Model.Document;
using DocumentType = ZALVINIA.Hub.Model.DocumentType;
using File = ZALVINIA.Hub.Model.File;
using ExternalState = ZALVINIA.Hub.Model.ExternalState;
using Error = ZALVINIA.Hub.Model.Error;

namespace ZALVINIA.Hub.Clients
{
    /// <summary>
    /// Per instance it keeps the addresses, the credential, the current token, the application name
    /// and every channel factory it opened; Close releases the factories, but the token and
    /// credential stay.
    /// </summary>
    public abstract class HubClient : IDisposable
    {
        private readonly ServicesAddress address;
        /// <summary>
        /// Every ChannelFactory made by Open, so Close can close or abort each one; it grows by one
        /// for each port first used and for each Authenticate call.
        /// </summary>
        private readonly List<ICommunicationObject> opened = new List<ICommunicationObject>();
        /// <summary>
        /// Set only by Authenticate and the three-argument SetAuthentication; while it is null,
        /// Call never signs in and passes authentication faults on unchanged.
        /// </summary>
        private Credential credential;
        /// <summary>
        /// The token handed to every operation by Call; when it is null or empty and a credential
        /// is known, Call signs in before the operation.
        /// </summary>
        private string token;
        private string applicationName;

        /// <summary>
        /// Leaves the application name null and the process-wide TLS setting untouched.
        /// </summary>
        protected HubClient(ServicesAddress servicesAddress) : this(null, servicesAddress, 0) { }

        protected HubClient(string applicationName, ServicesAddress servicesAddress, int tlsVersion)
        {
            this.address = servicesAddress;
            this.applicationName = applicationName;
            if (tlsVersion > 0)
            {
                // The value is OR-ed in as SecurityProtocolType flags on the process-wide
                // ServicePointManager. It adds protocols for every HTTP connection in the process,
                // keeps those already enabled and is never removed; 0 or less changes nothing.
                ServicePointManager.SecurityProtocol |= (SecurityProtocolType)tlsVersion;
            }
        }

        #region Authentication

        /// <summary>
        /// Signs in with a nonce and a digest: sha256hex(sha256hex(lower(user) + lower(password)) +
        /// nonce), lowercase hex over ISO-8859-1. Returns the token the later calls carry.
        /// </summary>
        public string Authenticate(Credential credentials, string applicationName)
        {
            // Credential and application name are stored before any hub call, so they stay set
            // even if sign-in fails; a later Call retries with them.
            this.credential = credentials;
            this.applicationName = applicationName;
            // Each call opens a new authentication factory, which stays in opened until Close, so
            // every re-sign-in adds one.
            var auth = Open<AuthApiPortType_v1>(address.AuthenticationServiceAddress);
            string nonce = auth.getNonce(new getNonce { id = credentials.Username }).nonce;
            // Username and password are both lowercased, so neither one's case changes the digest.
            // For example "Ann" and "Pw" hash "annpw" to 64 hex characters; those plus the nonce
            // are hashed again.
            string digest = Sha256Hex(Sha256Hex(credentials.Username.ToLower() + credentials.Password.ToLower()) + nonce);
            // Replaces the stored token, so the retry in Call and every later call use the new
            // one.
            this.token = auth.verifyDigest(new verifyDigest { id = credentials.Username, digest = digest, applicationName = applicationName }).token;
            return this.token;
        }

        /// <summary>
        /// Installs a token obtained elsewhere; with the credential also known, Call can sign in
        /// again when the hub refuses that token.
        /// </summary>
        public void SetAuthentication(Credential credentials, string token, string applicationName)
        {
            this.credential = credentials;
            this.token = token;
            this.applicationName = applicationName;
        }

        /// <summary>
        /// Changes only the token; whether Call can re-sign in depends on a credential stored by an
        /// earlier call.
        /// </summary>
        public void SetAuthentication(string token)
        {
            this.token = token;
        }

        private static string Sha256Hex(string text)
        {
            using (var sha256 = SHA256.Create())
            {
                // ISO-8859-1 has no bytes for characters outside Latin-1; the .NET encoder
                // replaces them with '?', so such characters affect the digest only as '?'. The
                // result is always 64 lowercase hex characters.
                byte[] hash = sha256.ComputeHash(Encoding.GetEncoding("ISO-8859-1").GetBytes(text));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Every hub operation goes through here. The lambda gets the token as its argument instead
        /// of reading the field, so the retry runs with the token that the new sign-in produced.
        /// </summary>
        private T Call<T>(Func<string, T> operation)
        {
            if (string.IsNullOrEmpty(token) && credential != null)
            {
                Authenticate(credential, applicationName);
            }
            try
            {
                return operation(token);
            }
            catch (FaultException ex) when (credential != null && IsAuthenticationFault(ex))
            {
                // One retry only: an authentication fault on the second attempt propagates, as
                // does any fault when no credential is known.
                Authenticate(credential, applicationName);
                return operation(token);
            }
        }

        /// <summary>
        /// Only these three fault types count as an expired or refused token; validation and other
        /// faults go straight to the caller.
        /// </summary>
        private static bool IsAuthenticationFault(FaultException ex)
        {
            return ex is FaultException<HubB2BReadApi.AuthenticationException>
                || ex is FaultException<Msg.AuthenticationException>
                || ex is FaultException<AnagraficaAuthException>;
        }

        /// <summary>
        /// Builds the auth header for both B2B ports (read and write).
        /// </summary>
        private B2B.Auth B2BAuth(string t) { return new B2B.Auth { token = t, applicationName = applicationName }; }

        #endregion

        #region Channels

        internal static Binding CreateBinding(string address)
        {
            // An https address gets transport security; any other address is plain HTTP.
            var binding = new BasicHttpBinding(address.StartsWith("https", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            // Size limits are set to their maximum so large files with attachments are not refused
            // by the binding; sends may take up to five minutes.
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
            binding.SendTimeout = TimeSpan.FromMinutes(5);
            return binding;
        }

        private T Open<T>(string address)
        {
            var factory = new ChannelFactory<T>(CreateBinding(address), new EndpointAddress(address));
            // Only the factory is tracked; closing or aborting it also ends the channels it
            // created.
            opened.Add(factory);
            return factory.CreateChannel();
        }

        private B2BApiPortType_v5 read;
        private B2BApiPortType_v5 write;
        private Msg.MessageApiPortType_v4 messages;
        private AnagraficaB2BApiPortType_v2 registry;

        /// <summary>
        /// Each port is opened on first use and reused until Close resets it. Read and Write use
        /// the same contract at two different addresses.
        /// </summary>
        private B2BApiPortType_v5 Read { get { return read ?? (read = Open<B2BApiPortType_v5>(address.HubReadServiceAddress)); } }
        private B2BApiPortType_v5 Write { get { return write ?? (write = Open<B2BApiPortType_v5>(address.HubWriteServiceAddress)); } }
        private Msg.MessageApiPortType_v4 Messages { get { return messages ?? (messages = Open<Msg.MessageApiPortType_v4>(address.MessageServiceAddress)); } }
        private AnagraficaB2BApiPortType_v2 Registry { get { return registry ?? (registry = Open<AnagraficaB2BApiPortType_v2>(address.SubjectServiceAddress)); } }

        public void Close()
        {
            foreach (var communicationObject in opened)
            {
                // A faulted object throws on Close, so it is aborted instead.
                if (communicationObject.State == CommunicationState.Faulted)
                    communicationObject.Abort();
                else
                    communicationObject.Close();
            }
            opened.Clear();
            // Clearing the cached ports lets the client be used again after Close; the next call
            // on a port opens a new factory.
            read = write = null;
            messages = null;
            registry = null;
        }

        public void Dispose()
        {
            Close();
        }

        #endregion

        #region Sending

        public UploadDocumentBundleResult UploadDocumentBundle(DocumentBundle bundle)
        {
            // Every document is converted before any network call, so a conversion error throws
            // before anything is sent.
            var uploads = bundle.Documents.Select(d => ToUpload(bundle, d)).ToArray();
            try
            {
                // The package id is made inside the lambda, so a retry after re-sign-in sends a
                // new one.
                var response = Call(t => Write.uploadFiles(new uploadFiles { auth = B2BAuth(t), transmitterId = bundle.Transmitter?.Id, packageId = Guid.NewGuid().ToString(), uploads = uploads }));
                return new UploadDocumentBundleResult { DocumentsStates = (response.documents ?? new B2B.Document[0]).Select(ToState).ToList() };
            }
            catch (FaultException<HubB2BWriteApi.ValidationException> ex) when (ex.Detail.hubIds != null && ex.Detail.hubIds.Count > 0)
            {
                // Only a validation fault carrying hub ids becomes FileAlreadyLoadedException; any
                // other validation fault propagates unchanged.
                throw new FileAlreadyLoadedException(ex.Detail.hubIds.ToArray(), ex.Detail.code, ex.Detail.message, ex);
            }
        }

        private static Upload ToUpload(DocumentBundle bundle, Document document)
        {
            // Flow, sender and recipient come from the bundle and are the same for every document
            // in it.
            Flow flow = bundle.Flow;
            return new Upload
            {
                hubId = document.File.HubId,
                fileName = document.File.Metadata?.Name,
                fileType = (int)(document.File.Metadata?.Type ?? FileType.Unknown),
                content = document.File.Content,
                flowType = (int)flow.FlowType,
                senderId = bundle.Sender?.Id,
                recipientId = bundle.Recipient?.Id,
                issueDate = document.IssuedDate,
                number = document.Number,
                emailSubject = flow.EMail?.Subject,
                emailBody = flow.EMail?.Body,
                courtesyEmail = document.EmailForCourtesyMessage,
                digitalStorage = flow.DigitalStorage != null,
                taxPeriod = flow.DigitalStorage?.InvoiceTaxPeriod ?? 0,
                taxIssueDate = flow.DigitalStorage?.InvoiceIssueDate ?? DateTime.MinValue,
                attachments = document.Attachments.Select(a => new Attachment { fileName = a.Metadata?.Name, fileType = (int)(a.Metadata?.Type ?? FileType.Unknown), content = a.Content }).ToArray()
            };
        }

        public IEnumerable<SdIMessage> DownloadMessages(DocumentIdentity documentIdentity)
        {
            var response = Call(t => Messages.downloadMessages(new Msg.downloadMessages { auth = new Msg.Auth { token = t, applicationName = applicationName }, hubId = documentIdentity.HubId }));
            // Each message becomes an XML file tagged with the hub id of the document it belongs
            // to; a null list gives an empty result.
            return (response.messages ?? new Msg.Message[0]).Select(m => new SdIMessage
            {
                Type = m.type,
                File = new File { Metadata = new FileMetadata { Type = FileType.XML, Name = m.fileName }, Content = m.content, HubId = documentIdentity.HubId }
            }).ToList();
        }

        #endregion

        #region States

        public DocumentState GetDocumentState(DocumentIdentity documentIdentity)
        {
            // Null when the hub's reply carries no document, because ToState maps null to null.
            return ToState(Call(t => Read.statusDetail(new statusDetail { auth = B2BAuth(t), hubId = documentIdentity.HubId })).document);
        }

        /// <summary>
        /// False when the hub answers the state request with a "404" validation fault.
        /// </summary>
        public bool DocumentExists(DocumentIdentity documentIdentity)
        {
            try
            {
                // Faults other than the "404" validation fault propagate to the caller.
                return GetDocumentState(documentIdentity) != null;
            }
            catch (FaultException<HubB2BWriteApi.ValidationException> ex) when (ex.Detail.code == "404")
            {
                return false;
            }
        }

        /// <summary>
        /// Shared by the filter-based queries: one listFiles call, with a null document list mapped
        /// to an empty list.
        /// </summary>
        private IEnumerable<DocumentState> List(Filter filter)
        {
            var response = Call(t => Read.listFiles(new listFiles { auth = B2BAuth(t), filter = filter }));
            return (response.documents ?? new B2B.Document[0]).Select(ToState).ToList();
        }

        public IEnumerable<DocumentState> GetDocumentsStates(DocumentFilter filter)
        {
            return List(new Filter { senderId = filter.SenderId, recipientId = filter.RecipientId, statusActive = filter.StatusActive });
        }

        /// <summary>
        /// Documents whose state changed at or after the given instant (listUpdatesFrom, timestamp
        /// in Unix milliseconds).
        /// </summary>
        public IEnumerable<DocumentState> GetDocumentsStates(DateTime lastStatusChangeDate)
        {
            // Local time is converted to UTC first; a DateTime of unspecified kind is treated as
            // local. For example 1970-01-01 00:00:01 UTC gives 1000, and fractions of a
            // millisecond are dropped by the cast.
            long timestamp = (long)(lastStatusChangeDate.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            var response = Call(t => Read.listUpdatesFrom(new listUpdatesFrom { auth = B2BAuth(t), timestamp = timestamp }));
            return (response.documents ?? new B2B.Document[0]).Select(ToState).ToList();
        }

        public IEnumerable<DocumentState> GetDocumentsStatesChangedFrom(DocumentFilter filter, DateTime fromDate)
        {
            return List(new Filter { senderId = filter.SenderId, recipientId = filter.RecipientId, statusActive = filter.StatusActive, fromDate = fromDate });
        }

        public IEnumerable<DocumentState> GetDocumentsChangedFrom(DocumentFilter filter, DateTime fromDate)
        {
            // Same call and same result as GetDocumentsStatesChangedFrom.
            return GetDocumentsStatesChangedFrom(filter, fromDate);
        }

        public IEnumerable<DocumentState> GetAvailableDocumentsStates()
        {
            return List(new Filter { onlyAvailable = true });
        }

        public IEnumerable<DocumentState> GetAvailableDocumentsStates(DocumentType documentType)
        {
            // Filtered on the client after fetching all available documents: a state matches only
            // if its FlowType member and the given DocumentType member have the same name,
            // ignoring case.
            return GetAvailableDocumentsStates().Where(s => s.Flow.FlowType.ToString().Equals(documentType.ToString(), StringComparison.OrdinalIgnoreCase)).ToList();
        }

        public IEnumerable<DocumentState> GetAvailableDocumentsStates(Recipient recipient)
        {
            return List(new Filter { onlyAvailable = true, recipientId = recipient.Id });
        }

        public IEnumerable<DocumentState> GetAvailableDocumentsStates(DateTime fromDate)
        {
            return List(new Filter { onlyAvailable = true, fromDate = fromDate });
        }

        public IEnumerable<DocumentState> GetReceivedDocumentsStates(DateTime fromDate)
        {
            // The hub gets only the date; states still AvailableOnHub are removed here on the
            // client.
            return List(new Filter { fromDate = fromDate }).Where(s => s.StatusType != DocumentFlowStatusType.AvailableOnHub).ToList();
        }

        public IEnumerable<DocumentState> GetExpiredTimeLimitDocumentsStates(DateTime fromDate)
        {
            return List(new Filter { onlyExpired = true, fromDate = fromDate });
        }

        /// <summary>
        /// Numeric codes are cast to enums unchecked, so a code the client does not know becomes an
        /// unnamed enum value; a null error list becomes an empty list.
        /// </summary>
        internal static DocumentState ToState(B2B.Document d)
        {
            if (d == null)
                return null;
            return new DocumentState
            {
                DocumentIdentity = new DocumentIdentity(d.hubId),
                StatusType = (DocumentFlowStatusType)d.statusType,
                StatusName = d.statusName,
                DisplayedStatusName = d.displayedStatusName,
                Description = d.description,
                StatusChangeDate = d.statusChangeDate,
                DocumentMetadata = new DocumentMetadata { IssuedDate = d.issuedDate, Number = d.number },
                FileMetadata = new FileMetadata { Type = (FileType)d.fileType, Name = d.fileName, HubName = d.hubName, ExternalIdentification = d.externalIdentification },
                Flow = new Flow { FlowType = (FlowType)d.flowType, Target = d.flowTarget },
                ExternalState = d.externalState == null ? null : new ExternalState { Id = d.externalState.id, Name = d.externalState.name, Description = d.externalState.description, Source = d.externalState.source },
                Errors = (d.errors ?? new B2B.Error[0]).Select(e => new Error { Code = e.code, Description = e.description, Source = e.source }).ToList(),
                Active = d.active,
                DeliveryDate = d.deliveryDate,
                NoticeRejected = d.noticeRejected,
                Recipient = new Recipient(d.recipientId),
                Sender = new Sender(d.senderId),
                SdiReceiptDate = d.sdiReceiptDate
            };
        }

        #endregion

        #region Documents

        /// <summary>
        /// The document with its file (the signed file once the hub has signed it) and attachments;
        /// null when the hub holds no such document.
        /// </summary>
        public Document DownloadDocument(DocumentIdentity documentIdentity)
        {
            // The filter names one hub id, and only the first returned entry is used.
            var response = Call(t => Read.downloadFiles(new downloadFiles { auth = B2BAuth(t), filter = new Filter { hubIds = new[] { documentIdentity.HubId } } }));
            var found = (response.documentsWithContent ?? new DocumentWithContent[0]).FirstOrDefault();
            if (found == null)
                return null;
            DocumentState state = ToState(found.document);
            // A missing issue date becomes DateTime.MinValue.
            var document = new Document(state.DocumentMetadata.IssuedDate ?? DateTime.MinValue, state.DocumentMetadata.Number)
            {
                DocumentState = state,
                File = new File { Metadata = state.FileMetadata, Content = found.content, HubId = state.DocumentIdentity.HubId }
            };
            // Each attachment gets its type from the hub's numeric code, with no hub id.
            foreach (var attachment in found.attachments ?? new Attachment[0])
            {
                document.AddAttachment(new File { Metadata = new FileMetadata { Type = (FileType)attachment.fileType, Name = attachment.fileName }, Content = attachment.content });
            }
            return document;
        }

        public File DownloadFile(DocumentIdentity documentIdentity)
        {
            // Null when the hub holds no such document.
            return DownloadDocument(documentIdentity)?.File;
        }

        public void ConfirmDocumentDownload(DocumentIdentity documentIdentity)
        {
            Call(t => Write.confirmDownloads(new confirmDownloads { auth = B2BAuth(t), hubIds = new[] { documentIdentity.HubId } }));
        }

        public void AcceptDocument(DocumentIdentity documentiIdentity, string reason)
        {
            // One document and one reason per call; RejectDocument below has the same shape.
            Call(t => Write.acceptFiles(new acceptFiles { auth = B2BAuth(t), reasons = new[] { new Reason { hubId = documentiIdentity.HubId, text = reason } } }));
        }

        public void RejectDocument(DocumentIdentity documentiIdentity, string reason)
        {
            Call(t => Write.rejectFiles(new rejectFiles { auth = B2BAuth(t), reasons = new[] { new Reason { hubId = documentiIdentity.HubId, text = reason } } }));
        }

        public void ShareDocument(DocumentIdentity documentIdentity, Accountant accountant)
        {
            Call(t => Write.shareFile(new shareFile(B2BAuth(t), documentIdentity.HubId, accountant.Id)));
        }

        /// <summary>
        /// The hub renders the invoice: sendAction "html" with the XML (Base64) in the extra data
        /// entry "content"; the reply's one field carries the HTML.
        /// </summary>
        public string ConvertInvoiceInHtmlFormat(byte[] fileContent)
        {
            // The whole file is sent as one Base64 string, which is about four thirds of the
            // file's size.
            var response = Call(t => Write.sendAction(new sendAction(B2BAuth(t), null, "html", new[] { new Entry { key = "content", value = Convert.ToBase64String(fileContent) } })));
            return response.version;
        }

        #endregion

        #region Registry

        public IEnumerable<Company> GetSignedUpCompanies(IEnumerable<string> companiesIdentities, DateTime? lastChangeDate, int pageNumber, int pageSize)
        {
            // A null identity list sends no ids; the page number and size are passed through as
            // given.
            var response = Call(t => Registry.aziendeList(new aziendeList { auth = new Reg.Auth { token = t, applicationName = applicationName }, ids = companiesIdentities?.ToArray(), lastChangeDate = lastChangeDate, page = pageNumber, pageSize = pageSize }));
            return (response.aziende ?? new Azienda[0]).Select(a => Fill(new Company(), a)).ToList();
        }

        public IEnumerable<Accountant> GetSignedUpAccountants(string companyId)
        {
            var response = Call(t => Registry.commercialistiList(new commercialistiList { auth = new Reg.Auth { token = t, applicationName = applicationName }, companyId = companyId }));
            // Accountants arrive in the same record shape as companies and are filled by the same
            // Fill.
            return (response.commercialisti ?? new Azienda[0]).Select(a => Fill(new Accountant(), a)).ToList();
        }

        /// <summary>
        /// The registry's id of the company whose fiscal code or VAT id is the one given; null when
        /// the registry holds none.
        /// </summary>
        public string GetLorbeZoCompanyId(string fiscalId)
        {
            // Asks for page 1 of size 1, so at most the first match is returned.
            return GetSignedUpCompanies(new[] { fiscalId }, null, 1, 1).Select(c => c.Id).FirstOrDefault();
        }

        /// <summary>
        /// Generic so that an Accountant, which derives from Company, is filled the same way and
        /// keeps its own type.
        /// </summary>
        private static T Fill<T>(T company, Azienda a) where T : Company
        {
            company.Id = a.id;
            company.VatTaxId = a.partitaIva;
            company.FiscalCode = a.codiceFiscale;
            company.CompanyName = a.ragioneSociale;
            company.Type = a.tipo;
            company.LegalResidence = ToResidence(a.sede);
            company.LastChangeDate = a.lastChangeDate;
            company.LinkedOffices = ToOffices(a.uffici);
            return company;
        }

        private static LegalResidence ToResidence(Sede s)
        {
            // A missing sede gives an empty LegalResidence rather than null, so callers can read
            // its fields without a check.
            return s == null ? new LegalResidence() : new LegalResidence { Address = s.indirizzo, City = s.citta, Country = s.nazione, Province = s.provincia, PostalCode = s.cap };
        }

        private static List<Office> ToOffices(Ufficio[] offices)
        {
            // Recursive over nested offices; a null list at any level becomes an empty list.
            return (offices ?? new Ufficio[0]).Select(u => new Office
            {
                Id = u.id,
                Description = u.descrizione,
                LegalResidence = ToResidence(u.sede),
                CompanyFiscalCode = u.codiceFiscaleAzienda,
                LastChangeDate = u.lastChangeDate,
                LinkedOffices = ToOffices(u.uffici)
            }).ToList();
        }

        #endregion
    }

    /// <summary>The issuer's side of the hub.</summary>
    public class HubSenderClient : HubClient, IHubSenderClient
    {
        public HubSenderClient(ServicesAddress servicesAddress) : base(servicesAddress) { }
        /// <summary>
        /// Used by the factories below, which are the only way shown here to set the application
        /// name and TLS value at construction.
        /// </summary>
        internal HubSenderClient(string applicationName, ServicesAddress servicesAddress, int tlsVersion) : base(applicationName, servicesAddress, tlsVersion) { }
    }

    /// <summary>The recipient's side of the hub.</summary>
    public class HubReceiverClient : HubClient, IHubReceiverClient
    {
        public HubReceiverClient(ServicesAddress servicesAddress) : base(servicesAddress) { }
        internal HubReceiverClient(string applicationName, ServicesAddress servicesAddress, int tlsVersion) : base(applicationName, servicesAddress, tlsVersion) { }
    }

    public static class SenderFactory
    {
        /// <summary>
        /// Returns the sender through its interface; the application code becomes the
        /// applicationName sent in every auth header.
        /// </summary>
        public static IHubSenderClient Create(string applicationCode, ServicesAddress servicesAddress, int tlsVersion)
        {
            return new HubSenderClient(applicationCode, servicesAddress, tlsVersion);
        }
    }

    public static class ReceiverFactory
    {
        public static IHubReceiverClient Create(string applicationCode, ServicesAddress servicesAddress, int tlsVersion)
        {
            return new HubReceiverClient(applicationCode, servicesAddress, tlsVersion);
        }
    }
}
