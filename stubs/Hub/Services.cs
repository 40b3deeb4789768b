/*
 * The hub stand-in's operations: reads each request with 013's message types, answers with them,
 * and turns refusals into the faults the contracts declare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using ZALVINIA.Hub.HubService;
using A = ZALVINIA.Hub.HubAuthService;
using M = ZALVINIA.Hub.HubMessageService;
using R = ZALVINIA.Hub.HubAnagraficaService;

namespace Stubs.Hub
{
    /// <summary>A refusal: the fault element (name, namespace, detail type) and its code.</summary>
    public class HubFault : Exception
    {
        public HubFault(string kind, string code, string message, string[] hubIds = null) : base(message)
        {
            Kind = kind;
            Code = code;
            HubIds = hubIds;
        }

        public string Kind { get; private set; }
        public string Code { get; private set; }
        public string[] HubIds { get; private set; }
    }

    public class Services
    {
        const string B2B = "http://schema.b2b.hub.solradex.com/v5";
        const string Auth = "http://schema.auth.hub.solradex.com/v1";
        const string Msg = "http://schema.b2b.hub.solradex.com/v4";
        const string Reg = "http://schema.anagrafica.b2b.hub.solradex.com/v2";

        private readonly Store store;
        private readonly Dictionary<string, Func<Message, Message>> handlers = new Dictionary<string, Func<Message, Message>>();

        public Services(Store store)
        {
            this.store = store;

            On<A.getNonce, A.getNonceResponse>(Auth, "getNonce_request", r => new A.getNonceResponse { nonce = store.Nonce(r.id) });
            On<A.verifyDigest, A.verifyDigestResponse>(Auth, "verifyDigest_request", r => new A.verifyDigestResponse { token = store.VerifyDigest(r.id, r.digest) });

            On<uploadFiles, uploadFilesResponse>(B2B, "uploadFiles_request", r => new uploadFilesResponse
            {
                version = "5",
                documents = store.Upload(Company(r.auth?.token), r.transmitterId, r.uploads ?? new Upload[0])
            });
            On<statusDetail, statusDetailResponse>(B2B, "statusDetail_request", r =>
            {
                string company = Company(r.auth?.token);
                var doc = store.Find(company, r.hubId);
                return new statusDetailResponse { version = "5", document = store.ToDocument(company, doc), raw = doc.Content };
            });
            On<listFiles, listFilesResponse>(B2B, "listFiles_request", r => new listFilesResponse
            {
                version = "5",
                documents = store.List(Company(r.auth?.token), r.filter ?? new Filter()).Select(d => store.ToDocument(store.CompanyOf(r.auth.token), d)).ToArray()
            });
            On<listUpdatesFrom, listUpdatesFromResponse>(B2B, "listUpdatesFrom_request", r => new listUpdatesFromResponse
            {
                version = "5",
                documents = store.Updates(Company(r.auth?.token), new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(r.timestamp).ToLocalTime(), r.statusName).Select(d => store.ToDocument(store.CompanyOf(r.auth.token), d)).ToArray()
            });
            On<downloadFiles, downloadFilesResponse>(B2B, "downloadFiles_request", r => new downloadFilesResponse
            {
                version = "5",
                documentsWithContent = store.List(Company(r.auth?.token), r.filter ?? new Filter()).Select(d => new DocumentWithContent
                {
                    document = store.ToDocument(store.CompanyOf(r.auth.token), d),
                    content = d.Signed ?? d.Content,
                    attachments = d.Attachments.ToArray()
                }).ToArray()
            });
            On<confirmDownloads, confirmDownloadsResponse>(B2B, "confirmDownloads_request", r =>
            {
                string company = Company(r.auth?.token);
                foreach (var hubId in r.hubIds ?? new string[0])
                    store.Confirm(company, hubId);
                return new confirmDownloadsResponse { version = "5" };
            });
            On<acceptFiles, acceptFilesResponse>(B2B, "acceptFiles_request", r =>
            {
                string company = Company(r.auth?.token);
                foreach (var reason in r.reasons ?? new Reason[0])
                    store.Outcome(company, reason.hubId, true, reason.text);
                return new acceptFilesResponse { version = "5" };
            });
            On<rejectFiles, rejectFilesResponse>(B2B, "rejectFiles_request", r =>
            {
                string company = Company(r.auth?.token);
                foreach (var reason in r.reasons ?? new Reason[0])
                    store.Outcome(company, reason.hubId, false, reason.text);
                return new rejectFilesResponse { version = "5" };
            });
            On<shareFile, shareFileResponse>(B2B, "shareFile_request", r =>
            {
                store.Share(Company(r.auth?.token), r.hubId, r.availableToId);
                return new shareFileResponse("5");
            });
            On<sendAction, sendActionResponse>(B2B, "sendAction_request", r =>
            {
                Company(r.auth?.token);
                if (r.action != "html")
                    throw new HubFault("validation", "400", "Azione non prevista: " + r.action);
                var content = (r.extraData ?? new Entry[0]).FirstOrDefault(e => e.key == "content");
                if (content == null)
                    throw new HubFault("validation", "400", "Contenuto mancante");
                return new sendActionResponse(Html.Render(Convert.FromBase64String(content.value)));
            });

            On<M.downloadMessages, M.downloadMessagesResponse>(Msg, "downloadMessages_request", r => new M.downloadMessagesResponse
            {
                messages = store.Find(Company(r.auth?.token, "msgauth"), r.hubId).Messages.ToArray()
            });

            On<R.aziendeList, R.aziendeListResponse>(Reg, "aziendeList_request", r =>
            {
                Company(r.auth?.token, "regauth");
                var found = store.Companies.Where(c => r.ids == null || r.ids.Length == 0 || r.ids.Any(id => c.Is(id)))
                                           .Where(c => r.lastChangeDate == null || c.Azienda.lastChangeDate >= r.lastChangeDate);
                int size = r.pageSize > 0 ? r.pageSize : int.MaxValue;
                return new R.aziendeListResponse { aziende = found.Skip(Math.Max(r.page - 1, 0) * (r.pageSize > 0 ? r.pageSize : 0)).Take(size).Select(c => c.Azienda).ToArray() };
            });
            On<R.commercialistiList, R.commercialistiListResponse>(Reg, "commercialistiList_request", r =>
            {
                Company(r.auth?.token, "regauth");
                var company = store.Companies.FirstOrDefault(c => c.Is(r.companyId));
                if (company == null)
                    throw new HubFault("registry", "404", "Azienda non trovata: " + r.companyId);
                return new R.commercialistiListResponse { commercialisti = company.Accountants.Select(id => store.Companies.First(c => c.Is(id)).Azienda).ToArray() };
            });
        }

        /// <summary>The company the token was issued for; refused with the port's auth fault.</summary>
        private string Company(string token, string kind = "auth")
        {
            string company = store.CompanyOf(token);
            if (company == null)
                throw new HubFault(kind, "401", "Token non valido o scaduto");
            return company;
        }

        private void On<TReq, TResp>(string ns, string wrapper, Func<TReq, TResp> handler)
        {
            var input = TypedMessageConverter.Create(typeof(TReq), "", new XmlSerializerFormatAttribute());
            var output = TypedMessageConverter.Create(typeof(TResp), "", new XmlSerializerFormatAttribute());
            handlers[ns + " " + wrapper] = m => output.ToMessage(handler((TReq)input.FromMessage(m)), m.Version);
        }

        public Message Dispatch(Message request)
        {
            MessageBuffer buffer = request.CreateBufferedCopy(int.MaxValue);
            string key;
            using (var peek = buffer.CreateMessage())
            using (var reader = peek.GetReaderAtBodyContents())
            {
                reader.MoveToContent();
                key = reader.NamespaceURI + " " + reader.LocalName;
            }
            Func<Message, Message> handler;
            if (!handlers.TryGetValue(key, out handler))
                return Fault(request.Version, new HubFault("generic", "404", "Operazione sconosciuta: " + key));
            try
            {
                lock (store)
                    return handler(buffer.CreateMessage());
            }
            catch (HubFault fault)
            {
                return Fault(request.Version, fault);
            }
            catch (Exception ex)
            {
                return Fault(request.Version, new HubFault("generic", "500", ex.Message));
            }
        }

        private static Message Fault(MessageVersion version, HubFault fault)
        {
            object detail;
            string name;
            switch (fault.Kind)
            {
                case "auth": detail = new ZALVINIA.Hub.HubB2BReadApi.AuthenticationException { code = fault.Code, message = fault.Message }; name = "authenticationException"; break;
                case "validation": detail = new ZALVINIA.Hub.HubB2BWriteApi.ValidationException { code = fault.Code, message = fault.Message, hubIds = fault.HubIds == null ? null : new ZALVINIA.Hub.HubB2BWriteApi.HubIds { } };
                    if (fault.HubIds != null) ((ZALVINIA.Hub.HubB2BWriteApi.ValidationException)detail).hubIds.AddRange(fault.HubIds); name = "validationException"; break;
                case "login": detail = new A.AuthenticationException { code = fault.Code, message = fault.Message }; name = "authenticationException"; break;
                case "msgauth": detail = new M.AuthenticationException { code = fault.Code, message = fault.Message }; name = "authenticationException"; break;
                case "regauth": detail = new R.AnagraficaAuthException { code = fault.Code, message = fault.Message }; name = "anagraficaAuthException"; break;
                case "registry": detail = new R.AnagraficaException { code = fault.Code, message = fault.Message }; name = "anagraficaException"; break;
                default: detail = new ZALVINIA.Hub.HubB2BReadApi.GenericError { code = fault.Code, message = fault.Message }; name = "genericError"; break;
            }
            // A fault action of its own: Mono's client takes a fault whose action equals the
            // contracts' empty fault action as the first declared fault type.
            var messageFault = MessageFault.CreateFault(new FaultCode("Client"), new FaultReason(fault.Message), detail);
            return Message.CreateMessage(version, messageFault, "urn:hub:fault:" + name);
        }
    }

    /// <summary>Renders an invoice XML as nested HTML sections, one per element.</summary>
    public static class Html
    {
        public static string Render(byte[] xml)
        {
            XDocument document;
            try
            {
                document = XDocument.Load(new System.IO.MemoryStream(xml));
            }
            catch (XmlException ex)
            {
                throw new HubFault("validation", "422", "XML non valido: " + ex.Message);
            }
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + document.Root.Name.LocalName + "</title></head><body>");
            Render(document.Root, html);
            return html.Append("</body></html>").ToString();
        }

        private static void Render(XElement element, StringBuilder html)
        {
            if (!element.HasElements)
            {
                html.Append("<div><b>").Append(element.Name.LocalName).Append("</b>: ").Append(System.Net.WebUtility.HtmlEncode(element.Value)).Append("</div>");
                return;
            }
            html.Append("<fieldset><legend>").Append(element.Name.LocalName).Append("</legend>");
            foreach (var child in element.Elements())
                Render(child, html);
            html.Append("</fieldset>");
        }
    }
}
