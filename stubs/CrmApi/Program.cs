/*
 * CrmApi: stand-in for the CRM web API that the client library 009 (SolraDex.EasyCRM.EasyLink)
 * and the sync tool 001 call. It listens on http://127.0.0.1:<port>/ and keeps every record in
 * memory, per controller, with new ids.
 *   mono CrmApi.exe <port> [user] [password] [apiKey]
 * The operator (user, password, API key; default admin/secret/key) is its only account and its
 * first Users record. api/<version>/Auth/Login and Auth/Refresh give tokens; every other call needs
 * a Bearer token it issued or the Crm-ApiKey header. Per controller: SearchIds and Search with
 * $filter (field eq|ne|gt|ge|lt|le value, joined by and), $orderby, $top, $skip, $select; Get/<id>;
 * POST (create) and PUT (update) returning the id; DELETE <id>; GetBoDeleteModes; external
 * references (search, get, delete, map, unmap, mapped and not mapped ids and items); Users/GetMe.
 * Test control: GET /control?throttle=<n>&retryAfter=<s> answers the next n calls with 429 and
 * Retry-After; GET /control?moved=<prefix> answers calls under /<prefix>/ with a 301 to the same
 * address without the prefix.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CrmApi
{
    class HttpError : Exception
    {
        public int Status;
        public HttpError(int status, string message) : base(message) { Status = status; }
    }

    static class Program
    {
        static string user = "admin", password = "secret", apiKey = "key";
        static readonly object sync = new object();
        static readonly Dictionary<string, string> accessTokens = new Dictionary<string, string>();
        static readonly Dictionary<string, string> refreshTokens = new Dictionary<string, string>();
        static readonly Dictionary<string, SortedDictionary<long, JObject>> tables = new Dictionary<string, SortedDictionary<long, JObject>>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, Dictionary<string, long>> references = new Dictionary<string, Dictionary<string, long>>(StringComparer.OrdinalIgnoreCase);
        static long lastId;
        static int throttle, retryAfter = 1;
        static string moved;

        static void Main(string[] args)
        {
            if (args.Length > 1) user = args[1];
            if (args.Length > 2) password = args[2];
            if (args.Length > 3) apiKey = args[3];
            Store("Users", new JObject { ["userAccount"] = user, ["name"] = user, ["surname"] = "", ["active"] = 1, ["internalPhoneNumber"] = "", ["companyName"] = "" });
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{args[0]}/");
            listener.Start();
            Console.WriteLine("CrmApi listening on port " + args[0]);
            while (true)
            {
                var context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        static void Serve(HttpListenerContext context)
        {
            var response = context.Response;
            object result;
            try
            {
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                lock (sync)
                    result = Handle(context.Request, response, body);
            }
            catch (HttpError e)
            {
                response.StatusCode = e.Status;
                result = new { message = e.Message };
            }
            catch (Exception e)
            {
                response.StatusCode = 400;
                result = new { message = e.Message };
            }
            var bytes = Encoding.UTF8.GetBytes(result == null ? "" : JsonConvert.SerializeObject(result));
            response.ContentType = "application/json; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        static object Handle(HttpListenerRequest request, HttpListenerResponse response, string body)
        {
            var path = Uri.UnescapeDataString(request.Url.AbsolutePath).Trim('/');
            var query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var pair in request.Url.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = pair.IndexOf('=');
                query[Uri.UnescapeDataString(i < 0 ? pair : pair.Substring(0, i))] = i < 0 ? "" : Uri.UnescapeDataString(pair.Substring(i + 1));
            }

            if (path == "control")
            {
                if (query.ContainsKey("throttle")) throttle = int.Parse(query["throttle"]);
                if (query.ContainsKey("retryAfter")) retryAfter = int.Parse(query["retryAfter"]);
                if (query.ContainsKey("moved")) moved = query["moved"];
                return true;
            }
            if (throttle > 0)
            {
                throttle--;
                response.AddHeader("Retry-After", retryAfter.ToString());
                throw new HttpError(429, "Too many requests");
            }
            if (!string.IsNullOrEmpty(moved) && path.StartsWith(moved + "/"))
            {
                response.StatusCode = 301;
                response.RedirectLocation = new Uri(request.Url, "/" + path.Substring(moved.Length + 1) + request.Url.Query).AbsoluteUri;
                return null;
            }

            var segments = path.Split('/');
            if (segments.Length < 3 || segments[0] != "api")
                throw new HttpError(404, "No such address: " + path);
            var controller = segments[2];
            var action = segments.Length > 3 ? segments[3] : null;
            var method = request.HttpMethod;
            var json = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);

            if (controller == "Auth")
            {
                if (action == "Login" && Text(json, "Username") == user && Text(json, "Password") == password)
                    return Tokens(user);
                if (action == "Refresh" && refreshTokens.TryGetValue(Text(json, "RefreshToken") ?? "", out var owner))
                    return Tokens(owner);
                throw new HttpError(401, "Invalid credentials");
            }

            var authorization = request.Headers["Authorization"] ?? "";
            var caller = authorization.StartsWith("Bearer ") && accessTokens.TryGetValue(authorization.Substring(7), out var tokenUser) ? tokenUser
                : request.Headers["Crm-ApiKey"] == apiKey ? user : null;
            if (caller == null)
                throw new HttpError(401, "Authorization has been denied for this request.");

            var table = Table(controller);
            var refs = References(controller);
            query.TryGetValue("externalReference", out var externalReference);
            switch (method + " " + action)
            {
                case "GET SearchIds":
                    return Query(table.Values, query).Select(r => (long)r["id"]).ToArray();
                case "GET Search":
                    return Select(Query(table.Values, query), query.TryGetValue("$select", out var fields) ? fields : null);
                case "GET Get":
                    return Find(table, long.Parse(segments[4]));
                case "GET GetMe":
                    return table.Values.First(r => Text(r, "userAccount") == caller);
                case "GET GetBoDeleteModes":
                    return new[] { 0 };
                case "GET SearchIdsByExternalReference":
                    return refs.TryGetValue(externalReference ?? "", out var refId) ? new[] { refId } : new long[0];
                case "GET GetByExternalReference":
                    return refs.TryGetValue(externalReference ?? "", out refId) ? Find(table, refId) : null;
                case "DELETE DeleteByExternalReference":
                    if (refs.TryGetValue(externalReference ?? "", out refId))
                        Delete(controller, refId);
                    return true;
                case "GET MapByExternalReference":
                    var mapId = long.Parse(query["internalItemId"]);
                    Find(table, mapId);
                    if (!string.IsNullOrEmpty(externalReference))
                    {
                        foreach (var old in refs.Where(p => p.Value == mapId).Select(p => p.Key).ToList())
                            refs.Remove(old);
                        refs[externalReference] = mapId;
                    }
                    return true;
                case "GET UnmapByExternalReference":
                    if (refs.TryGetValue(externalReference ?? "", out refId) && refId == long.Parse(query["internalItemId"]))
                        refs.Remove(externalReference);
                    return true;
                case "POST GetIdsMappedByExternalReference":
                case "POST GetIdsNotMappedByExternalReference":
                case "POST GetItemsMappedByExternalReference":
                case "POST GetItemsNotMappedByExternalReference":
                    var mapped = !action.Contains("NotMapped");
                    var since = json["minimumLastModifiedDate"]?.Type == JTokenType.Date ? (DateTime?)json.Value<DateTime>("minimumLastModifiedDate").ToUniversalTime() : null;
                    var page = table.Values.Reverse()
                        .Where(r => refs.ContainsValue((long)r["id"]) == mapped)
                        .Where(r => since == null || r.Value<DateTime>("lastModifiedDate") >= since)
                        .Skip(json.Value<int>("skip")).Take(json.Value<int>("top"));
                    return action.StartsWith("GetIds") ? (object)page.Select(r => (long)r["id"]).ToArray() : Select(page, Text(json, "select"));
                case "POST ":
                    return Store(controller, json);
                case "PUT ":
                    Find(table, json.Value<long>("id"));
                    return Store(controller, json);
            }
            if (method == "DELETE" && long.TryParse(action, out var deleteId))
                return Delete(controller, deleteId);
            throw new HttpError(404, $"No action {method} {action} on {controller}");
        }

        static object Tokens(string owner)
        {
            var access = Guid.NewGuid().ToString("N");
            var refresh = Guid.NewGuid().ToString("N");
            accessTokens[access] = owner;
            refreshTokens[refresh] = owner;
            return new { AccessToken = access, RefreshToken = refresh };
        }

        static SortedDictionary<long, JObject> Table(string controller)
        {
            if (!tables.TryGetValue(controller, out var table))
                tables[controller] = table = new SortedDictionary<long, JObject>();
            return table;
        }

        static Dictionary<string, long> References(string controller)
        {
            if (!references.TryGetValue(controller, out var refs))
                references[controller] = refs = new Dictionary<string, long>();
            return refs;
        }

        static JObject Find(SortedDictionary<long, JObject> table, long id)
        {
            if (!table.TryGetValue(id, out var record))
                throw new HttpError(404, $"Item {id} not found");
            return record;
        }

        /// <summary>Stores a record: a new id when it has none (0), then the modification date.</summary>
        static long Store(string controller, JObject record)
        {
            var id = record.Value<long?>("id") ?? 0;
            if (id == 0)
                id = ++lastId;
            record["id"] = id;
            record["lastModifiedDate"] = DateTime.UtcNow;
            Table(controller)[id] = record;
            return id;
        }

        static bool Delete(string controller, long id)
        {
            var refs = References(controller);
            foreach (var key in refs.Where(p => p.Value == id).Select(p => p.Key).ToList())
                refs.Remove(key);
            return Table(controller).Remove(id);
        }

        static string Text(JObject o, string name) => (string)o.GetValue(name, StringComparison.OrdinalIgnoreCase);

        static JArray Select(IEnumerable<JObject> records, string fields)
        {
            if (string.IsNullOrWhiteSpace(fields))
                return new JArray(records);
            var names = fields.Split(',');
            return new JArray(records.Select(r => new JObject(names.Select(n => r.Property(n, StringComparison.OrdinalIgnoreCase)).Where(p => p != null))));
        }

        /// <summary>Applies the OData options $filter, $orderby (default id desc), $skip and $top.</summary>
        static IEnumerable<JObject> Query(IEnumerable<JObject> records, Dictionary<string, string> query)
        {
            if (query.TryGetValue("$filter", out var filter))
                foreach (var clause in Regex.Split(filter, @"\s+and\s+", RegexOptions.IgnoreCase))
                {
                    // Only "field op literal" comparisons joined by "and" are read here. OData's
                    // "or", "not", parentheses and functions such as contains or startswith fail
                    // this pattern and get a 400, where an OData service would evaluate them.
                    var m = Regex.Match(clause.Trim(), @"^(\w+)\s+(eq|ne|gt|ge|lt|le)\s+(.+)$");
                    if (!m.Success)
                        throw new HttpError(400, "Unsupported filter: " + clause);
                    var field = m.Groups[1].Value;
                    var op = m.Groups[2].Value;
                    var literal = Literal(m.Groups[3].Value.Trim());
                    records = records.Where(r => Test(Compare(r.GetValue(field, StringComparison.OrdinalIgnoreCase), literal), op)).ToList();
                }
            query.TryGetValue("$orderby", out var orderBy);
            // Only one field and one direction are taken from $orderby. OData accepts a
            // comma-separated list of fields, each with asc or desc; here a value such as "name
            // asc,id desc" sorts by name ascending alone.
            var order = (orderBy ?? "id desc").Split(' ');
            Func<JObject, object> key = r => (r.GetValue(order[0], StringComparison.OrdinalIgnoreCase) as JValue)?.Value;
            records = order.Length > 1 && order[1] == "desc" ? records.OrderByDescending(key) : records.OrderBy(key);
            if (query.TryGetValue("$skip", out var skip))
                records = records.Skip(int.Parse(skip));
            if (query.TryGetValue("$top", out var top))
                records = records.Take(int.Parse(top));
            return records.ToList();
        }

        /// <summary>An OData literal: 'text' (quotes doubled inside), null, a number or a date.</summary>
        static object Literal(string text)
        {
            if (text.StartsWith("'") && text.EndsWith("'"))
                return text.Substring(1, text.Length - 2).Replace("''", "'");
            if (text == "null")
                return null;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out var number))
                return number;
            return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        /// <summary>Compares a record's value with a literal of the literal's kind; null when either is missing.</summary>
        static int? Compare(JToken value, object literal)
        {
            if (value == null || value.Type == JTokenType.Null || literal == null)
                return value == null || value.Type == JTokenType.Null ? (literal == null ? 0 : (int?)null) : null;
            if (literal is string s)
                return string.CompareOrdinal((string)value, s);
            if (literal is decimal d)
                return ((decimal)value).CompareTo(d);
            return ((DateTime)value).ToUniversalTime().CompareTo((DateTime)literal);
        }

        static bool Test(int? c, string op)
        {
            if (c == null)
                return op == "ne";
            switch (op)
            {
                case "eq": return c == 0;
                case "ne": return c != 0;
                case "gt": return c > 0;
                case "ge": return c >= 0;
                case "lt": return c < 0;
                default: return c <= 0;
            }
        }
    }
}
