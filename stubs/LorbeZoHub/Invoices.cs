/*
 * The e-invoicing part of the hub stand-in: invoices uploaded by senders (active) and invoices
 * received for recipients (passive, seeded from hub.json), their states, messages and files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace LorbeZoHub
{
    class Invoice
    {
        public string HubId, OwnerId, TransmitterId, SenderId, SenderName, RecipientId, RecipientName, DocId, DocDate,
            SdiId, FlowType, FileName, HubName, ReceiptDate, StatusName, StatusDescription, Notification;
        public bool Active, Read;
        public long LastTimestamp, StatusTimestamp;
        public byte[] Content;
        public List<Dictionary<string, object>> Hub = new List<Dictionary<string, object>>(), Sdi = new List<Dictionary<string, object>>();
        public List<Dictionary<string, object>> Messages = new List<Dictionary<string, object>>();

        /// <summary>Sets the current status and appends it to the HUB history.</summary>
        public void SetStatus(string name, string description)
        {
            StatusName = name;
            StatusDescription = description;
            StatusTimestamp = LastTimestamp = LorbeZoHub.Hub.Now();
            Hub.Add(new Dictionary<string, object> { { "name", name }, { "description", description }, { "timestamp", StatusTimestamp } });
        }
    }

    static partial class Hub
    {
        static readonly List<Invoice> Invoices = new List<Invoice>();

        static void AddSeedInvoice(Dictionary<string, object> d)
        {
            var active = d.TryGetValue("active", out var a) && a is bool b && b;
            var inv = new Invoice
            {
                HubId = S(d, "hubId") ?? NewId(), Active = active, TransmitterId = S(d, "transmitterId"),
                SenderId = S(d, "senderId"), SenderName = S(d, "senderName"), RecipientId = S(d, "recipientId"),
                RecipientName = S(d, "recipientName"), SdiId = S(d, "sdiId"), FlowType = S(d, "flowType"),
                FileName = S(d, "fileName"), ReceiptDate = S(d, "receiptDate"), Notification = S(d, "notification"),
                Content = Convert.FromBase64String(S(d, "content") ?? ""),
            };
            inv.OwnerId = active ? inv.SenderId : inv.RecipientId;
            inv.HubName = inv.FileName;
            ReadInvoiceXml(inv);
            foreach (Dictionary<string, object> m in List(d, "messages"))
            {
                m["timestamp"] = Now();
                inv.Messages.Add(m);
                inv.Sdi.Add(new Dictionary<string, object> { { "name", S(m, "sdiType") }, { "description", S(m, "description") }, { "timestamp", m["timestamp"] } });
            }
            inv.SetStatus(S(d, "status") ?? "RICEVUTO", S(d, "statusDescription") ?? "");
            Invoices.Add(inv);
        }

        /// <summary>Document number and date from the FatturaPA header, when the file is readable XML.</summary>
        static void ReadInvoiceXml(Invoice inv)
        {
            try
            {
                var header = XDocument.Parse(Encoding.UTF8.GetString(inv.Content).TrimStart('\uFEFF')).Descendants().First(e => e.Name.LocalName == "DatiGeneraliDocumento");
                inv.DocId = header.Elements().FirstOrDefault(e => e.Name.LocalName == "Numero")?.Value;
                inv.DocDate = header.Elements().FirstOrDefault(e => e.Name.LocalName == "Data")?.Value;
            }
            catch (Exception) { }
        }

        static Invoice Find(Call call, out Reply error)
        {
            error = Unauthorized(call);
            var hubId = call.Match.Groups[1].Value;
            var inv = Invoices.FirstOrDefault(i => i.HubId == hubId);
            if (error == null && inv == null)
                error = Error(404, "NOT_FOUND", "Invoice " + hubId + " not found", "hubId", hubId);
            return inv;
        }

        static Reply Upload(Call call)
        {
            var denied = Unauthorized(call);
            if (denied != null)
                return denied;
            var body = call.Json();
            foreach (var field in new[] { "transmitterId", "senderId", "recipientId", "fileName", "content" })
                if (string.IsNullOrEmpty(S(body, field)))
                    return Error(400, "VALIDATION_ERROR", "must not be empty", field, S(body, field));
            var inv = new Invoice
            {
                HubId = NewId(), Active = true, TransmitterId = S(body, "transmitterId"), SenderId = S(body, "senderId"),
                RecipientId = S(body, "recipientId"), FlowType = S(body, "flowType"), FileName = S(body, "fileName"),
                Content = Convert.FromBase64String(S(body, "content")), ReceiptDate = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"),
            };
            inv.OwnerId = inv.SenderId;
            inv.HubName = inv.HubId + "_" + inv.FileName;
            ReadInvoiceXml(inv);
            inv.SetStatus("INVIATO", "Fattura inviata allo SdI");
            Invoices.Add(inv);
            return Json(new Dictionary<string, object> { { "hubId", inv.HubId }, { "link", new Dictionary<string, object> { { "rel", "self" }, { "href", call.Base + "/invoices/" + inv.HubId } } } }, 201);
        }

        static Dictionary<string, object> Resource(Invoice i)
        {
            string hash;
            using (var sha = SHA256.Create())
                hash = string.Concat(sha.ComputeHash(i.Content).Select(b => b.ToString("x2")));
            return new Dictionary<string, object>
            {
                { "hubId", i.HubId }, { "docId", i.DocId ?? "" }, { "docDate", i.DocDate ?? "" }, { "transmitterId", i.TransmitterId ?? "" },
                { "senderId", i.SenderId ?? "" }, { "senderName", i.SenderName ?? "" }, { "recipientId", i.RecipientId ?? "" },
                { "recipientName", i.RecipientName ?? "" }, { "ownerId", i.OwnerId ?? "" }, { "receiptDate", i.ReceiptDate ?? "" },
                { "lastTimestamp", i.LastTimestamp }, { "currentStatusTimestamp", i.StatusTimestamp }, { "flowType", i.FlowType ?? "" },
                { "sdiId", i.SdiId ?? "" }, { "fileName", i.FileName ?? "" }, { "active", i.Active }, { "isRead", i.Read ? "true" : "false" },
                { "currentStatusName", i.StatusName }, { "currentStatusDescription", i.StatusDescription ?? "" },
                { "currentNotificationType", i.Notification ?? "" },
                { "currentStatus", new Dictionary<string, object> { { "hubName", i.HubName ?? "" }, { "fileSize", i.Content.LongLength }, { "fileHash", hash }, { "name", i.StatusName } } },
                { "status", new Dictionary<string, object> { { "HUB", i.Hub }, { "SDI", i.Sdi }, { "CCT", new object[0] } } },
                { "messages", i.Messages.Select(m => new Dictionary<string, object> {
                    { "notificationId", S(m, "id") }, { "sdiType", S(m, "sdiType") }, { "description", S(m, "description") ?? "" },
                    { "name", S(m, "name") }, { "sdiId", i.SdiId ?? "" }, { "timestamp", S(m, "timestamp") } }).ToList() },
            };
        }

        static Reply State(Call call)
        {
            var inv = Find(call, out var error);
            return error ?? Json(Resource(inv));
        }

        /// <summary>
        /// Invoices of an owner, sent (active=true) or received (active=false), changed from
        /// lastTimestampFrom on, oldest first, one page of `size` at a time; continuationToken is
        /// the offset of the page and the next link repeats the query from the caller's base URL.
        /// </summary>
        static Reply List(Call call)
        {
            var denied = Unauthorized(call);
            if (denied != null)
                return denied;
            var owner = call.Query("ownerId");
            var active = call.Query("active") == "true";
            var from = long.Parse(call.Query("lastTimestampFrom") ?? "0");
            var size = int.Parse(call.Query("size") ?? "20");
            var offset = int.Parse(call.Query("continuationToken") ?? "0");
            var all = Invoices.Where(i => i.OwnerId == owner && i.Active == active && i.LastTimestamp >= from).OrderBy(i => i.LastTimestamp).ToList();
            var hasNext = offset + size < all.Count;
            var self = call.Base + "/invoices?size=" + size + "&ownerId=" + Uri.EscapeDataString(owner ?? "") + "&lastTimestampFrom=" + from + "&active=" + (active ? "true" : "false");
            var links = new Dictionary<string, object> { { "self", new Dictionary<string, object> { { "href", self + "&continuationToken=" + offset } } } };
            if (hasNext)
                links["next"] = new Dictionary<string, object> { { "href", self + "&continuationToken=" + (offset + size) } };
            return Json(new Dictionary<string, object>
            {
                { "_embedded", new Dictionary<string, object> { { "invoiceList", all.Skip(offset).Take(size).Select(Resource).ToList() } } },
                { "_links", links },
                { "page", new Dictionary<string, object> { { "size", size }, { "hasNext", hasNext }, { "continuationToken", hasNext ? (offset + size).ToString() : "" } } },
            });
        }

        /// <summary>The invoice file, or with messageId one of its SdI messages, as an attachment.</summary>
        static Reply Download(Call call)
        {
            var inv = Find(call, out var error);
            if (error != null)
                return error;
            var name = inv.FileName;
            var content = inv.Content;
            var messageId = call.Query("messageId");
            if (messageId != null)
            {
                var m = inv.Messages.FirstOrDefault(x => S(x, "id") == messageId);
                if (m == null)
                    return Error(404, "NOT_FOUND", "Message " + messageId + " not found", "messageId", messageId);
                name = S(m, "name");
                content = Convert.FromBase64String(S(m, "content"));
            }
            var reply = new Reply { Body = content, ContentType = "application/octet-stream" };
            reply.Headers["Content-Disposition"] = "attachment; filename=" + name;
            return reply;
        }

        static Reply AllMessages(Call call)
        {
            var inv = Find(call, out var error);
            return error ?? Json(new Dictionary<string, object>
            {
                { "messages", inv.Messages.Select(m => new Dictionary<string, object> {
                    { "hubId", inv.HubId }, { "id", S(m, "id") }, { "timestamp", m["timestamp"] }, { "name", S(m, "name") },
                    { "type", "NOTIFICATION" }, { "size", Convert.FromBase64String(S(m, "content")).LongLength }, { "content", S(m, "content") },
                    { "description", S(m, "description") ?? "" }, { "sdi", new Dictionary<string, object> { { "id", inv.SdiId ?? "" }, { "type", S(m, "sdiType") } } } }).ToList() },
                { "version", 2 },
            });
        }

        /// <summary>
        /// confirmDownload marks the invoice read; accept and reject settle a received invoice once,
        /// a rejection needs its description.
        /// </summary>
        static Reply Patch(Call call)
        {
            var inv = Find(call, out var error);
            if (error != null)
                return error;
            var action = call.Match.Groups[2].Value;
            if (action == "confirmDownload")
            {
                inv.Read = true;
                return Json(new Dictionary<string, object> { { "hubId", inv.HubId } });
            }
            if (inv.Active)
                return Error(409, "CONFLICT", "Invoice " + inv.HubId + " is not a received invoice", "hubId", inv.HubId);
            if (inv.StatusName == "ACCETTATO" || inv.StatusName == "RIFIUTATO")
                return Error(409, "CONFLICT", "Invoice " + inv.HubId + " is already " + inv.StatusName, "hubId", inv.HubId);
            var description = S(call.Json(), "description");
            if (action == "reject" && string.IsNullOrWhiteSpace(description))
                return Error(400, "VALIDATION_ERROR", "must not be empty", "description", description);
            inv.SetStatus(action == "accept" ? "ACCETTATO" : "RIFIUTATO", action == "accept" ? "Fattura accettata" : description);
            return Json(new Dictionary<string, object> { { "hubId", inv.HubId } });
        }

        /// <summary>Per company: whether its sent, received and discarded invoices changed since the given times.</summary>
        static Reply Overview(Call call)
        {
            var denied = Unauthorized(call);
            if (denied != null)
                return denied;
            var list = new List<object>();
            foreach (Dictionary<string, object> item in List(call.Json(), "items"))
            {
                var id = S(item, "itemId");
                long fromActive = long.Parse(S(item, "lastTimestampActive") ?? "0"), fromPassive = long.Parse(S(item, "lastTimestampPassive") ?? "0");
                var own = Invoices.Where(i => i.OwnerId == id).ToList();
                var sent = own.Where(i => i.Active).ToList();
                var received = own.Where(i => !i.Active).ToList();
                var discarded = sent.Where(i => i.StatusName == "SCARTATO").ToList();
                var company = Companies.FirstOrDefault(c => S(c, "id") == id || S(c, "taxId") == id);
                list.Add(new Dictionary<string, object>
                {
                    { "itemId", id }, { "taxId", S(company, "taxId") ?? id },
                    { "active", sent.Any(i => i.LastTimestamp >= fromActive) }, { "passive", received.Any(i => i.LastTimestamp >= fromPassive) },
                    { "rejected", discarded.Any(i => i.LastTimestamp >= fromActive) },
                    { "lastTimestampActive", sent.Select(i => i.LastTimestamp).DefaultIfEmpty(0).Max() },
                    { "lastTimestampPassive", received.Select(i => i.LastTimestamp).DefaultIfEmpty(0).Max() },
                    { "lastTimestampRejected", discarded.Select(i => i.LastTimestamp).DefaultIfEmpty(0).Max() },
                });
            }
            var size = int.Parse(call.Query("size") ?? "20");
            return Json(new Dictionary<string, object>
            {
                { "_embedded", new Dictionary<string, object> { { "itemOverviewList", list.Take(size).ToList() } } },
                { "_links", new Dictionary<string, object> { { "self", new Dictionary<string, object> { { "href", call.Base + "/items/overview?size=" + size } } } } },
                { "page", new Dictionary<string, object> { { "size", size }, { "totalElements", list.Count }, { "totalPages", (list.Count + size - 1) / size }, { "number", 0 } } },
            });
        }
    }
}
