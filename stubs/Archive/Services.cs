/*
 * Stand-in for the document archive server: the SOAP operations that 007 (EdmsDocumentArchive)
 * calls, answered from the Store.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Stubs.Archive
{
    /// <summary>The operations DataTransfer calls, by service path, answered from the store.</summary>
    public class Services
    {
        static readonly Dictionary<string, string> Paths = new Dictionary<string, string>
        {
            { "/edocauthorization.asmx", "http://www.belrivel.com/webservices/edoc/EADocAuthorization" },
            { "/keyuniqueid/instanceskeyuniqueid.asmx", "http://www.belrivel.com/webservices/edoc/Istances/v2/KeyUniqueId" },
            { "/guidid/instancesguid.asmx", "http://www.esasoftware.com/webservices/edoc/Istances/v2/GuidId" },
            { "/edoctypes.asmx", "http://www.docvendor.example/webservices/edoc/EADocType" },
            { "/filtering/istances/instancesfilter.asmx", "http://www.belrivel.com/webservices/edoc/Filtering/v2" },
            { "/edocistances.asmx", "http://www.belrivel.com/webservices/edoc/EADocIstances" },
            { "/companies/companiesservicesext.asmx", "http://www.belrivel.com/webservices/edoc/Companies/CompaniesServicesExt" },
        };

        readonly Store store;
        XNamespace ns;
        Dictionary<string, XElement> args;
        string operation, authority;

        public Services(Store store) { this.store = store; }

        public string Open(string id) =>
            (string)store.Documents.FirstOrDefault(d => (string)d.Attribute("id") == id)?.Element("xml");

        public IEnumerable<XElement> Call(string path, string nsName, string op, Dictionary<string, XElement> a, string host)
        {
            var service = Paths.FirstOrDefault(p => path.EndsWith(p.Key));
            if (service.Value != nsName)
                throw new NotSupportedException("No service at " + path + " for " + nsName);
            ns = nsName; args = a; operation = op; authority = host;
            switch (service.Key.Split('/').Last() + " " + op)
            {
                case "edocauthorization.asmx GetUserByClearPwdAuthorization": return Login(null, null);
                case "edocauthorization.asmx GetUserByClearPwdWithLicenceAuthorization": return Login(S("licensor"), null);
                case "edocauthorization.asmx GetUserByClearPwdLogOnPackage": return Login(S("licensor"), S("childApplication"));
                case "instanceskeyuniqueid.asmx ExistKeyUniqueSecBased": return Ws(ExistKeyUnique);
                case "instanceskeyuniqueid.asmx CreateNew": return Ws(CreateNew);
                case "instanceskeyuniqueid.asmx UpdateDetailsIstanceExternalXml": return Ws(UpdateDocument);
                case "instanceskeyuniqueid.asmx CreateNewSimpleAttachFromKU":
                case "instanceskeyuniqueid.asmx CreateNewSimpleAttachFromKUNew": return Ws(Attach);
                case "instanceskeyuniqueid.asmx GetInstanceOpenUrl": return Ws(OpenUrl);
                case "instanceskeyuniqueid.asmx GetDocumentAttachListByKeyUnique": return Ws(AttachList);
                case "instanceskeyuniqueid.asmx GetDetailsIstanceExtKU": return Ws(DocumentInfo);
                case "instanceskeyuniqueid.asmx IsDocumentSuspended": return Ws(Suspended);
                case "instanceskeyuniqueid.asmx GetInfoLogAndSuspended": return Ws(LogAndSuspended);
                case "instanceskeyuniqueid.asmx DeleteTransaction": return Ws(DeleteTransaction);
                case "instanceskeyuniqueid.asmx IsDocumentSigned": return Ws(Signed);
                case "instancesguid.asmx GetDetailsIstanceContent": return Ws(Content);
                case "instancesguid.asmx DeleteIstance": return Ws(DeleteAttachment);
                case "edoctypes.asmx GetDocumentTypesEqualNoModifiable": return Bool(DocumentTypes, "errorPresent", "userMessage");
                case "edoctypes.asmx GetObjTypeDetailsByCatId": return Bool(TypeDetails, "errorPresent", "userMessages", "errorCode");
                case "instancesfilter.asmx GetFilteredInstancesByXmlCriteriaCLR": return Ws(Filter);
                case "edocistances.asmx GetIstanceWithXmlExtAvailableOperations": return Bool(Operations, "userMessage", "errorCode");
                case "edocistances.asmx ExecuteCommand": return Ws(ExecuteCommand);
                case "edocistances.asmx ImageModuleIsAvailable": return Ws(() => Out("isAvailable", store.HasModule(Check(), "IMAGE")));
                case "companiesservicesext.asmx ExistCompany": return Ws(() => { Check(); return Out("companyExists", Company(S("companyCode")) != null); });
                case "companiesservicesext.asmx CreateNewCompany": return Ws(CreateCompany);
            }
            throw new NotSupportedException("Operation " + op + " is not served at " + path);
        }

        string S(string name) => args.TryGetValue(name, out var e) ? e.Value : null;

        bool B(string name) => S(name) == "true";

        XElement E(string name, object value)
        {
            switch (value)
            {
                case null: return null;
                case bool b: return new XElement(ns + name, b ? "true" : "false");
                case byte[] bytes: return new XElement(ns + name, Convert.ToBase64String(bytes));
                case XElement single: return new XElement(ns + name, single.Elements());
                case IEnumerable items when !(value is string): return new XElement(ns + name, items);
                default: return new XElement(ns + name, value.ToString());
            }
        }

        XElement[] Out(params object[] pairs) =>
            Enumerable.Range(0, pairs.Length / 2).Select(i => E((string)pairs[2 * i], pairs[2 * i + 1])).ToArray();

        Session Check() => store.Check(S("securityToken"));

        IEnumerable<XElement> Login(string licensor, string application)
        {
            var token = store.Login(S("userName"), S("clearPassword"), licensor, application, out var errorCode);
            return Out("securityToken", token, "errorCode", errorCode);
        }

        /// <summary>A WsResultData answer: Status OK and the outputs, or ERROR with the refusal.</summary>
        IEnumerable<XElement> Ws(Func<XElement[]> body)
        {
            XElement Result(Refused r) => E(operation + "Result", new XElement("r", E("Status", r == null ? "OK" : "ERROR"), E("ErrorCode", r?.Code),
                E("MessageCollection", r == null ? new XElement[0] : new[] { E("EADocMessageArg", new XElement("m", E("Message", r.Message))) })));
            try
            {
                var outputs = body();
                return new[] { Result(null) }.Concat(outputs);
            }
            catch (Refused r)
            {
                return new[] { Result(r) };
            }
        }

        /// <summary>A bool answer: true and the outputs, or false with the refusal in the named outputs.</summary>
        IEnumerable<XElement> Bool(Func<XElement[]> body, params string[] failure)
        {
            try
            {
                return new[] { E(operation + "Result", true) }.Concat(body());
            }
            catch (Refused r)
            {
                var values = new Dictionary<string, object> { { "errorPresent", true }, { "userMessage", r.Message }, { "userMessages", r.Message }, { "errorCode", r.Code } };
                return new[] { E(operation + "Result", false) }.Concat(failure.Select(f => E(f, values[f])));
            }
        }

        static string Now() => XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.RoundtripKind);

        static XDocument Parse(string xml)
        {
            try { return XDocument.Parse(xml ?? ""); }
            catch (XmlException e) { throw new Refused("XML_NOT_VALID", e.Message); }
        }

        static string KeyOf(XDocument xml) =>
            xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "KEYUNIQUE")?.Value
            ?? throw new Refused("KEYUNIQUE_MISSING", "Elemento KEYUNIQUE assente.");

        static Guid CategoryId(string type) => new Guid(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(type)));

        IEnumerable<XElement> Waiting(string key) => store.Attachments(key).Where(a => (bool)a.Attribute("waiting"));

        XElement[] ExistKeyUnique()
        {
            Check();
            var document = store.Document(S("keyUnique"));
            var ids = document == null ? new XElement[0] : new[] { E("guid", (string)document.Attribute("id")) };
            return Out("keyUniqueFound", document != null, "objectInstanceIdList", ids);
        }

        XElement[] CreateNew()
        {
            Check();
            var xml = Parse(S("xmlNewObjectXml"));
            var key = KeyOf(xml);
            if (store.Document(key) != null)
                throw new Refused("KEYUNIQUE_ALREADY_EXISTS", "Documento " + key + " già presente.");
            var id = Guid.NewGuid();
            store.Root.Add(new XElement("document", new XAttribute("key", key), new XAttribute("id", id),
                new XAttribute("type", xml.Root.Name.LocalName), new XAttribute("created", Now()), new XAttribute("modified", Now()),
                new XElement("xml", S("xmlNewObjectXml"))));
            store.Save();
            return Out("newIstanceCreatedID", id);
        }

        XElement[] UpdateDocument()
        {
            Check();
            var xml = Parse(S("objIstanceNewDataXml"));
            var document = store.DocumentOrRefuse(KeyOf(xml));
            document.SetAttributeValue("type", xml.Root.Name.LocalName);
            document.SetAttributeValue("modified", Now());
            document.SetElementValue("xml", S("objIstanceNewDataXml"));
            store.Save();
            return Out();
        }

        /// <summary>Both attachment uploads; the FE one carries isForFE, hasToBeSigned, hasToBeConserved.</summary>
        XElement[] Attach()
        {
            Check();
            string key = S("parentKeyUnique"), name = S("newAttachFileName"), transaction = S("transactionGuid") ?? "";
            var content = Convert.FromBase64String(S("attachFileContent") ?? "");
            if (store.Document(key) == null)
            {
                var refused = new Refused("DOCUMENT_NOT_FOUND", "Allegato " + name + ": documento " + key + " non presente in archivio.");
                store.Root.Add(new XElement("error", new XAttribute("key", key ?? ""), new XAttribute("file", name ?? ""), new XAttribute("message", refused.Message)));
                store.Save();
                throw refused;
            }
            var attachment = store.Attachments(key).FirstOrDefault(a => (string)a.Attribute("name") == name);
            if (attachment != null && !B("overWriteFileWithSameName"))
                throw new Refused("ATTACHMENT_ALREADY_EXISTS", "Allegato " + name + " già presente.");
            if (attachment == null)
            {
                attachment = new XElement("attachment", new XAttribute("id", Guid.NewGuid()), new XAttribute("key", key),
                    new XAttribute("name", name ?? ""), new XAttribute("created", Now()));
                store.Root.Add(attachment);
            }
            var main = B("isMainAttachment");
            attachment.SetAttributeValue("modified", Now());
            attachment.SetAttributeValue("size", content.LongLength);
            attachment.SetAttributeValue("transaction", transaction);
            attachment.SetAttributeValue("waiting", transaction != "" && !main);
            attachment.SetAttributeValue("fe", B("isForFE"));
            attachment.SetAttributeValue("signed", B("isForFE") && B("hasToBeSigned"));
            attachment.SetAttributeValue("conserved", B("isForFE") && B("hasToBeConserved"));
            if (main && transaction != "")
                foreach (var a in store.Root.Elements("attachment").Where(a => (string)a.Attribute("transaction") == transaction))
                    a.SetAttributeValue("waiting", false);
            File.WriteAllBytes(store.FilePath((string)attachment.Attribute("id")), content);
            store.Save();
            return Out();
        }

        XElement[] OpenUrl()
        {
            var token = S("securityToken");
            Check();
            var document = store.Documents.FirstOrDefault(d => (string)d.Attribute("id") == S("instanceId"))
                ?? throw new Refused("INSTANCE_NOT_FOUND", "Istanza " + S("instanceId") + " non presente in archivio.");
            var url = "http://" + authority + "/open?id=" + document.Attribute("id").Value + (B("includeSecurityToken") ? "&token=" + token : "");
            return Out("openUrl", url);
        }

        XElement[] AttachList()
        {
            Check();
            var key = S("keyUnique");
            store.DocumentOrRefuse(key);
            return Out("attachList", store.Attachments(key).Select(a => E("ChildLinkWSDC", new XElement("c",
                E("ObjectId", (string)a.Attribute("id")), E("ObjectName", (string)a.Attribute("name")), E("CreationDate", (string)a.Attribute("created")),
                E("ModificationDate", (string)a.Attribute("modified")), E("ContentSize", (string)a.Attribute("size"))))).ToArray());
        }

        XElement[] DocumentInfo()
        {
            Check();
            var document = store.DocumentOrRefuse(S("keyUnique"));
            return Out("extractedObject", new XElement("o"), "sXMLSerialized", (string)document.Element("xml"));
        }

        XElement[] Suspended()
        {
            Check();
            var key = S("keyUnique");
            store.DocumentOrRefuse(key);
            var waiting = Waiting(key).Count();
            return Out("isSuspended", waiting > 0, "nWaitingAttachments", waiting);
        }

        XElement[] LogAndSuspended()
        {
            Check();
            var key = S("keyUnique");
            var errors = store.Root.Elements("error").Where(e => (string)e.Attribute("key") == key).Select(e => E("DocErrorWSDC", new XElement("e",
                E("KeyUnique", key), E("FileToElaborate", (string)e.Attribute("file")), E("ErrorMessage", (string)e.Attribute("message")))));
            var suspended = Waiting(key).Select(a => E("DocSuspendedWSDC", new XElement("s", E("KeyUnique", key), E("FileToElaborate", (string)a.Attribute("name")))));
            return Out("errorDocuments", errors.ToArray(), "suspendedDocuments", suspended.ToArray());
        }

        XElement[] DeleteTransaction()
        {
            Check();
            var attachments = store.Root.Elements("attachment").Where(a => (string)a.Attribute("transaction") == S("transactionGuid")).ToList();
            if (attachments.Count == 0)
                throw new Refused("TRANSACTION_NOT_FOUND", "Transazione " + S("transactionGuid") + " non presente.");
            attachments.ForEach(store.RemoveAttachment);
            store.Save();
            return Out();
        }

        XElement[] Signed()
        {
            Check();
            var key = S("keyUnique");
            store.DocumentOrRefuse(key);
            return Out("isSignedForFE", store.Attachments(key).Any(a => (bool)a.Attribute("fe") && (bool)a.Attribute("signed")));
        }

        XElement[] Content()
        {
            Check();
            var a = store.Attachment(S("istanceId"));
            var signed = (bool)a.Attribute("signed");
            return Out("istanceContent", File.ReadAllBytes(store.FilePath((string)a.Attribute("id"))), "fileName", (string)a.Attribute("name"),
                "isDigitalSigned", signed, "useDigitalSignAttachMode", false, "contentSize", (string)a.Attribute("size"),
                "isModifiable", !signed, "isActive", true, "isCompleted", !(bool)a.Attribute("waiting"), "isObsolete", false);
        }

        XElement[] DeleteAttachment()
        {
            Check();
            store.RemoveAttachment(store.Attachment(S("objIstanceToDeleteId")));
            store.Save();
            return Out();
        }

        static string Table(DataTable table)
        {
            var text = new StringWriter();
            table.WriteXml(text, XmlWriteMode.WriteSchema);
            return text.ToString();
        }

        IEnumerable<string> Types => store.Documents.Select(d => (string)d.Attribute("type")).Distinct();

        XElement[] DocumentTypes()
        {
            Check();
            var table = new DataTable("DocumentTypes");
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("IstancesCategory", typeof(Guid));
            foreach (var type in Types)
                table.Rows.Add(type, CategoryId(type));
            return Out("objResultXml", Table(table), "errorPresent", false);
        }

        string TypeOf(string categoryId) =>
            Types.FirstOrDefault(t => CategoryId(t).ToString() == categoryId)
            ?? throw new Refused("OBJECT_TYPE_NOT_FOUND", "Tipo documento " + categoryId + " non presente.");

        /// <summary>The fields of a type: every element name its stored documents hold.</summary>
        XElement[] TypeDetails()
        {
            Check();
            var type = TypeOf(S("objTypeCategoryId"));
            var fields = store.Documents.Where(d => (string)d.Attribute("type") == type)
                .SelectMany(d => XDocument.Parse((string)d.Element("xml")).Root.Descendants().Select(e => e.Name.LocalName)).Distinct();
            var structure = new XElement("objectType", new XAttribute("name", type), fields.Select(f => new XElement("field", f)));
            return Out("objectTypeName", type, "xmlObjTypeStruct", structure.ToString(), "errorPresent", false, "userMessages", "", "errorCode", "");
        }

        static int Compare(string a, string b) =>
            decimal.TryParse(a, out var x) && decimal.TryParse(b, out var y) ? x.CompareTo(y) : string.CompareOrdinal(a, b);

        /// <summary>Documents of the criteria's type whose fields lie within every from..to range.</summary>
        XElement[] Filter()
        {
            Check();
            var criteria = Parse(S("filterXmlCriteria")).Root;
            var type = TypeOf(criteria.Descendants("categoryId").First().Value);
            var table = new DataTable("Instances");
            var selected = criteria.Descendants("selectedGenericField").Elements().Select(e => e.Name.LocalName).ToList();
            selected.ForEach(s => table.Columns.Add(s, typeof(string)));
            var ranges = criteria.Descendants("filterableField").Select(f => new
            {
                Field = (string)f.Descendants("fieldName").First(), From = (string)f.Descendants("from").First(), To = (string)f.Descendants("to").First()
            }).Where(r => r.Field != "").ToList();
            foreach (var document in store.Documents.Where(d => (string)d.Attribute("type") == type))
            {
                var xml = XDocument.Parse((string)document.Element("xml"));
                string Field(string name) => name == "UniqueKey" ? (string)document.Attribute("key")
                    : xml.Descendants().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
                if (ranges.All(r => Field(r.Field) is string v && (r.From == "" || Compare(v, r.From) >= 0) && (r.To == "" || Compare(v, r.To) <= 0)))
                    table.Rows.Add(selected.Select(Field).ToArray<object>());
            }
            return Out("xmlSerializedTable", Table(table));
        }

        /// <summary>READ always; MODIFY and ERASE unless the document holds a signed invoice.</summary>
        XElement[] Operations()
        {
            Check();
            var key = KeyOf(Parse(S("objIstanceXml")));
            store.DocumentOrRefuse(key);
            var signed = store.Attachments(key).Any(a => (bool)a.Attribute("signed"));
            var names = signed ? new[] { "READ" } : new[] { "READ", "MODIFY", "ERASE" };
            var operations = names.Select(n => E("EADocWFStepActionBaseClass", new XElement("o", E("StepActionRuleName", n)))).ToArray();
            return Out("availableOperations", operations, "isSuspended", Waiting(key).Any(), "userMessage", "", "errorCode", "");
        }

        XElement[] ExecuteCommand()
        {
            Check();
            var command = Parse(S("xmlCommand")).Root;
            var key = (string)command.Element("KEYUNIQUE");
            var document = store.DocumentOrRefuse(key);
            switch ((string)command.Element("Action"))
            {
                case "ERASE":
                    store.Attachments(key).ToList().ForEach(store.RemoveAttachment);
                    document.Remove();
                    break;
                case "CHANGEKEYUNIQUE":
                    var newKey = (string)command.Element("NEWKEYUNIQUE");
                    if (string.IsNullOrEmpty(newKey) || store.Document(newKey) != null)
                        throw new Refused("KEYUNIQUE_NOT_VALID", "Nuova chiave " + newKey + " non valida o già presente.");
                    var xml = XDocument.Parse((string)document.Element("xml"));
                    xml.Descendants().First(e => e.Name.LocalName == "KEYUNIQUE").Value = newKey;
                    document.SetElementValue("xml", xml.ToString());
                    store.Attachments(key).ToList().ForEach(a => a.SetAttributeValue("key", newKey));
                    document.SetAttributeValue("key", newKey);
                    break;
                default:
                    throw new Refused("COMMAND_NOT_VALID", "Comando non riconosciuto.");
            }
            store.Save();
            return Out();
        }

        XElement Company(string code) =>
            store.Root.Elements("company").FirstOrDefault(c => (string)c.Attribute("code") == code);

        XElement[] CreateCompany()
        {
            Check();
            var code = S("companyCode");
            if (Company(code) != null)
                throw new Refused("COMPANY_ALREADY_EXISTS", "Azienda " + code + " già presente.");
            store.Root.Add(new XElement("company", new XAttribute("code", code), new XAttribute("name", S("companyName")),
                new XAttribute("description", S("companyDescription")), new XAttribute("active", B("isActive"))));
            store.Save();
            return Out("newCompany", new XElement("c", E("Name", S("companyName")), E("Description", S("companyDescription")), E("Code", code)));
        }
    }
}
