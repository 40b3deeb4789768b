/*
 * The other services of the hub stand-in: company registry lookup, balance services (risk upload
 * and delete, quadrature check, PDF of the checked balance) and the HTML rendering of invoices.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace LorbeZoHub
{
    static partial class Hub
    {
        static readonly List<Dictionary<string, object>> Companies = new List<Dictionary<string, object>>();
        static readonly Dictionary<string, string[]> Statements = new Dictionary<string, string[]>();

        /// <summary>Registry entries by tax id and region (IT unless the entry says otherwise), paged.</summary>
        static Reply Registry(Call call)
        {
            var denied = Unauthorized(call);
            if (denied != null)
                return denied;
            var found = Companies.Where(c => S(c, "taxId") == call.Query("identifier.taxId") && (S(c, "taxRegion") ?? "IT") == call.Query("identifier.taxRegion")).ToList();
            var perPage = int.Parse(call.Query("pagination.itemsPerPage") ?? "20");
            var page = int.Parse(call.Query("pagination.pageNumber") ?? "0");
            var items = found.Skip(page * perPage).Take(perPage).Select(c => new Dictionary<string, object>
            {
                { "item", new Dictionary<string, object> { { "base", new Dictionary<string, object>
                {
                    { "id", S(c, "id") },
                    { "identifier", new Dictionary<string, object> { { "taxId", S(c, "taxId") }, { "taxRegion", S(c, "taxRegion") ?? "IT" }, { "vatNumber", S(c, "vatNumber") }, { "govCode", S(c, "govCode") } } },
                    { "details", new Dictionary<string, object> { { "description", S(c, "name") } } },
                    { "status", new Dictionary<string, object> { { "active", true }, { "status", "VALIDATED" }, { "deleted", false } } },
                } } } },
            }).ToList();
            return Json(new Dictionary<string, object> { { "items", items }, { "totalItems", found.Count } });
        }

        static Reply RiskError(int status, string message)
        {
            return Json(new Dictionary<string, object> { { "Message", message } }, status);
        }

        /// <summary>Stores the Base64 CSV of a company's financial statement and answers its id.</summary>
        static Reply RiskUpload(Call call)
        {
            if (Unauthorized(call) != null)
                return RiskError(401, "Authorization has been denied for this request.");
            var body = call.Json();
            var document = S(body, "document");
            if (string.IsNullOrEmpty(S(body, "itemId")) || string.IsNullOrEmpty(document))
                return RiskError(400, "itemId and document are required");
            var id = NewId();
            Statements[id] = new[] { S(body, "itemId"), Encoding.UTF8.GetString(Convert.FromBase64String(document)) };
            if (dataFolder != null)
                System.IO.File.WriteAllText(System.IO.Path.Combine(dataFolder, "statement-" + id + ".csv"), Statements[id][1]);
            return Json(new Dictionary<string, object> { { "id", id } }, 201);
        }

        static Reply RiskDelete(Call call)
        {
            if (Unauthorized(call) != null)
                return RiskError(401, "Authorization has been denied for this request.");
            var id = call.Match.Groups[1].Value;
            if (!Statements.TryGetValue(id, out var statement) || statement[0] != call.Query("itemId"))
                return RiskError(404, "Financial statement " + id + " not found");
            Statements.Remove(id);
            return Json(new Dictionary<string, object> { { "id", id } });
        }

        /// <summary>
        /// The balance service: a body with Content (Base64 CSV, one account a line
        /// "code;description;debit;credit") is checked for quadrature (total debit = total credit)
        /// and answered with its rows and totals; a body with rows (a checked balance) is rendered
        /// as a PDF, answered as a JSON string of Base64.
        /// </summary>
        static Reply Sitcont(Call call)
        {
            var body = call.Json();
            if (body.ContainsKey("Content"))
            {
                var rows = new List<object>();
                decimal debit = 0, credit = 0;
                foreach (var line in Encoding.UTF8.GetString(Convert.FromBase64String(S(body, "Content"))).Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0))
                {
                    var f = line.Split(';');
                    if (f.Length < 4 || !decimal.TryParse(f[2], NumberStyles.Number, CultureInfo.InvariantCulture, out var d) || !decimal.TryParse(f[3], NumberStyles.Number, CultureInfo.InvariantCulture, out var c))
                        continue;
                    debit += d;
                    credit += c;
                    rows.Add(new Dictionary<string, object> { { "Conto", f[0] }, { "Descrizione", f[1] }, { "Dare", d }, { "Avere", c } });
                }
                if (rows.Count == 0 || debit != credit)
                    return SitcontError("Bilancio non quadrato: dare " + debit.ToString(CultureInfo.InvariantCulture) + ", avere " + credit.ToString(CultureInfo.InvariantCulture));
                return Json(new Dictionary<string, object> { { "Codice", call.Match.Groups[1].Value }, { "Righe", rows }, { "TotaleDare", debit }, { "TotaleAvere", credit } });
            }
            if (!body.ContainsKey("Righe"))
                return SitcontError("Nessuna riga di bilancio da stampare");
            var lines = new List<string> { "Bilancio riclassificato " + S(body, "Codice") };
            foreach (Dictionary<string, object> r in List(body, "Righe"))
                lines.Add(S(r, "Conto") + "  " + S(r, "Descrizione") + "  " + S(r, "Dare") + "  " + S(r, "Avere"));
            lines.Add("Totale dare " + S(body, "TotaleDare") + "  avere " + S(body, "TotaleAvere"));
            return Json(Convert.ToBase64String(Pdf(lines)));
        }

        static Reply SitcontError(string message)
        {
            return Json(new Dictionary<string, object> { { "Message", "La richiesta non è valida." }, { "ExceptionMessage", message }, { "ExceptionType", "System.InvalidOperationException" }, { "StackTrace", null } }, 400);
        }

        /// <summary>A one-page PDF with the given lines of text.</summary>
        static byte[] Pdf(IEnumerable<string> lines)
        {
            var text = "BT /F1 10 Tf 40 800 Td 14 TL\n" + string.Concat(lines.Select(l => "(" + l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") '\n")) + "ET";
            var objects = new[]
            {
                "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 5 0 R /Resources << /Font << /F1 4 0 R >> >> >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>", "<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream",
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (var i = 0; i < objects.Length; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            var xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (var o in offsets)
                pdf.Append(o.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return Encoding.GetEncoding("ISO-8859-1").GetBytes(pdf.ToString());
        }

        /// <summary>Renders the Base64 invoice XML as an HTML page: one table row per valued element.</summary>
        static Reply Html(Call call)
        {
            var body = call.Json();
            if (S(body, "qualecontenuto") != "HTML")
                return Error(400, "BAD_REQUEST", "Only HTML content is rendered", "qualecontenuto", S(body, "qualecontenuto"));
            var xml = XDocument.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(S(body, "xmlFattura"))).TrimStart('\uFEFF'));
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + WebUtility.HtmlEncode(xml.Root.Name.LocalName) + "</title></head><body><table>\n");
            foreach (var e in xml.Descendants().Where(e => !e.HasElements && e.Value.Trim().Length > 0))
                html.Append("<tr><th>").Append(string.Join(" / ", e.AncestorsAndSelf().Reverse().Skip(1).Select(a => a.Name.LocalName)))
                    .Append("</th><td>").Append(WebUtility.HtmlEncode(e.Value.Trim())).Append("</td></tr>\n");
            html.Append("</table></body></html>");
            return Json(new Dictionary<string, object> { { "html", Convert.ToBase64String(Encoding.UTF8.GetBytes(html.ToString())) } });
        }
    }
}
