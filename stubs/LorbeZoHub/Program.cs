/*
 * Stand-in for the LorbeZo REST hub, which can't be had here: one HttpListener on 127.0.0.1 that
 * serves the sign-in service (nonce, digest, token, verify: 003), the e-invoicing read and write
 * APIs (014), the company registry (016), the balance services (risk, quadrature, PDF: 004) and the
 * HTML rendering of invoices (014 Converters). It answers from what it holds: the optional seed
 * file <data folder>/hub.json ({"credentials":{id:secret}, "companies":[...], "invoices":[...]})
 * and what clients upload (each financial statement received is also written to
 * <data folder>/statement-<id>.csv). The hub, registry and risk calls need a bearer token it
 * issued (401 otherwise); the HTML rendering and the quadrature/PDF calls are sent without one by their
 * clients. Routes are matched on the end of the path, so any base path works.
 * Start: mono LorbeZoHub.exe <port> [data folder]
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace LorbeZoHub
{
    /// <summary>An HTTP answer: status, body and extra headers.</summary>
    class Reply
    {
        public int Status = 200;
        public byte[] Body = new byte[0];
        public string ContentType = "application/json";
        public Dictionary<string, string> Headers = new Dictionary<string, string>();
    }

    /// <summary>What the handlers see of a request.</summary>
    class Call
    {
        public string Method, Path, Body, Base;
        public HttpListenerRequest Request;
        public Match Match;
        public string Query(string name) { return Request.QueryString[name]; }
        public Dictionary<string, object> Json() { return string.IsNullOrEmpty(Body) ? new Dictionary<string, object>() : Hub.Js.Deserialize<Dictionary<string, object>>(Body); }
        public string Bearer()
        {
            var auth = Request.Headers["Authorization"] ?? "";
            return auth.StartsWith("Bearer ") ? auth.Substring(7) : null;
        }
    }

    static partial class Hub
    {
        public static readonly JavaScriptSerializer Js = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };
        static readonly object Gate = new object();
        static readonly Dictionary<string, string> Credentials = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        static readonly List<KeyValuePair<string, string>> Nonces = new List<KeyValuePair<string, string>>();
        static readonly HashSet<string> Tokens = new HashSet<string>();
        static long lastTime;
        static string dataFolder;

        static readonly List<Tuple<string, string, Func<Call, Reply>>> Routes = new List<Tuple<string, string, Func<Call, Reply>>>
        {
            R("POST", "/v2/nonces$", Nonce), R("POST", "/v2/tokens$", Token), R("POST", "/v2/verify$", Verify),
            R("POST", "/invoices$", Upload), R("GET", "/invoices$", List), R("GET", "/invoices/([^/]+)$", State),
            R("GET", "/invoices/([^/]+)/download$", Download), R("GET", "/invoices/([^/]+)/downloadAllMessages$", AllMessages),
            R("PATCH", "/invoices/([^/]+)/(confirmDownload|accept|reject)$", Patch), R("POST", "/items/overview$", Overview),
            R("GET", "/items$", Registry), R("POST", "/financial-statements$", RiskUpload),
            R("DELETE", "/financial-statements/([^/]+)$", RiskDelete), R("POST", "/api/sitcont/([^/]+)/([^/]+)$", Sitcont),
            R("POST", "/Rest/fpr2html$", Html),
        };

        static Tuple<string, string, Func<Call, Reply>> R(string m, string p, Func<Call, Reply> f) { return Tuple.Create(m, p, f); }

        static void Main(string[] args)
        {
            dataFolder = args.Length > 1 ? args[1] : null;
            if (args.Length > 1 && File.Exists(Path.Combine(args[1], "hub.json")))
                Load(Js.Deserialize<Dictionary<string, object>>(File.ReadAllText(Path.Combine(args[1], "hub.json"))));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("LorbeZoHub on 127.0.0.1:" + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                // One request at a time works on the state the hub holds.
                System.Threading.ThreadPool.QueueUserWorkItem(_ => { lock (Tokens) Serve(context); });
            }
        }

        static void Load(Dictionary<string, object> data)
        {
            foreach (var c in Dict(data, "credentials"))
                Credentials[c.Key] = (string)c.Value;
            foreach (Dictionary<string, object> c in List(data, "companies"))
                Companies.Add(c);
            foreach (Dictionary<string, object> i in List(data, "invoices"))
                AddSeedInvoice(i);
        }

        static void Serve(HttpListenerContext context)
        {
            Reply reply;
            try
            {
                var req = context.Request;
                var call = new Call { Method = req.HttpMethod, Path = req.Url.AbsolutePath, Request = req };
                using (var reader = new StreamReader(req.InputStream, Encoding.UTF8))
                    call.Body = reader.ReadToEnd();
                var route = Routes.FirstOrDefault(r => r.Item1 == call.Method && (call.Match = Regex.Match(call.Path, r.Item2)).Success);
                if (route == null)
                    reply = Error(404, "NOT_FOUND", "No resource " + call.Method + " " + call.Path);
                else
                {
                    call.Base = req.Url.GetLeftPart(UriPartial.Authority) + call.Path.Substring(0, call.Match.Index);
                    lock (Gate)
                        reply = route.Item3(call);
                }
            }
            catch (Exception ex)
            {
                reply = Error(400, "BAD_REQUEST", ex.Message);
            }
            var res = context.Response;
            res.StatusCode = reply.Status;
            res.ContentType = reply.ContentType;
            foreach (var h in reply.Headers)
                res.AddHeader(h.Key, h.Value);
            res.ContentLength64 = reply.Body.Length;
            res.OutputStream.Write(reply.Body, 0, reply.Body.Length);
            res.Close();
        }

        // ---- helpers ----

        public static Reply Json(object value, int status = 200)
        {
            return new Reply { Status = status, Body = Encoding.UTF8.GetBytes(Js.Serialize(value)) };
        }

        /// <summary>The error body the hub's clients parse: code, message, timestamp, subErrors.</summary>
        public static Reply Error(int status, string code, string message, string field = null, string rejected = null)
        {
            var subErrors = new List<object>();
            if (field != null)
                subErrors.Add(new Dictionary<string, object> { { "field", field }, { "rejectedValue", rejected ?? "" }, { "message", message } });
            return Json(new Dictionary<string, object> { { "code", code }, { "message", message }, { "timestamp", DateTime.UtcNow.ToString("o") }, { "subErrors", subErrors } }, status);
        }

        /// <summary>A reply of the hub's error shape when the call's bearer token was not issued here, else null.</summary>
        public static Reply Unauthorized(Call call)
        {
            var token = call.Bearer();
            return token != null && Tokens.Contains(token) ? null : Error(401, "UNAUTHORIZED", "Missing or invalid access token");
        }

        /// <summary>Epoch milliseconds, strictly increasing so every change has its own time.</summary>
        public static long Now()
        {
            lastTime = Math.Max(lastTime + 1, (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds);
            return lastTime;
        }

        public static string S(Dictionary<string, object> d, string key) { return d != null && d.TryGetValue(key, out var v) && v != null ? Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) : null; }
        public static Dictionary<string, object> Dict(Dictionary<string, object> d, string key) { return d.TryGetValue(key, out var v) && v is Dictionary<string, object> r ? r : new Dictionary<string, object>(); }
        public static IEnumerable<object> List(Dictionary<string, object> d, string key) { return d.TryGetValue(key, out var v) && v is System.Collections.ArrayList a ? a.Cast<object>() : new object[0]; }
        public static string NewId() { return Guid.NewGuid().ToString("N"); }

        static string Sha256(string text)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.GetEncoding("ISO-8859-1").GetBytes(text)).Select(b => b.ToString("x2")));
        }

        // ---- sign-in ----

        static Reply Nonce(Call call)
        {
            var id = S(call.Json(), "id");
            if (id == null || !Credentials.ContainsKey(id))
                return Error(404, "NOT_FOUND", "Unknown credential", "id", id);
            var nonce = NewId();
            Nonces.Add(new KeyValuePair<string, string>(id, nonce));
            return Json(new Dictionary<string, object> { { "nonce", nonce } });
        }

        /// <summary>
        /// digest = sha256hex(sha256hex(lower(id) + lower(secret)) + nonce), for one of the nonces
        /// the credential has asked for; each nonce is used once.
        /// </summary>
        static Reply Token(Call call)
        {
            var body = call.Json();
            var id = S(body, "id");
            List<KeyValuePair<string, string>> asked;
            asked = Nonces.Where(n => string.Equals(n.Key, id, StringComparison.OrdinalIgnoreCase)).ToList();
            if (id == null || !Credentials.TryGetValue(id, out var secret) || asked.Count == 0)
                return Error(401, "UNAUTHORIZED", "No nonce requested for this credential", "id", id);
            var used = asked.FirstOrDefault(n => S(body, "digest") == Sha256(Sha256(id.ToLower() + secret.ToLower()) + n.Value));
            if (used.Value == null)
                return Error(401, "UNAUTHORIZED", "Invalid credentials", "digest", S(body, "digest"));
            Nonces.Remove(used);
            var token = NewId() + NewId();
            Tokens.Add(token);
            return Json(new Dictionary<string, object> { { "accessToken", token }, { "refreshToken", NewId() }, { "tokenType", "Bearer" } });
        }

        static Reply Verify(Call call)
        {
            var token = S(call.Json(), "accessToken");
            return token != null && Tokens.Contains(token) ? Json(new Dictionary<string, object> { { "active", true } }) : Error(401, "UNAUTHORIZED", "Invalid access token", "accessToken", token);
        }
    }
}
