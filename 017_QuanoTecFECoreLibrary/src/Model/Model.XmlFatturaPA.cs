/*
 * Parses an invoice XML payload once in the constructor and exposes the header values it finds as
 * read-only properties. The loaded XmlDocument is kept so that ExtractPdfAttachment can search it
 * later. Each field takes the first element found by tag name, with parent-path checks for Data,
 * Numero and the tax ids. IsPA, IsB2B and IsB2BIncreased classify the document from
 * TransmissionFormat and from the marker found in Causale.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using QuanoTec.FE.Enumerations;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System;
    using System.Text;
    using System.Data.Entity;
    using System.Xml;

    class XmlFatturaPA {
        private XmlDocument xmlDoc;

        public XmlFatturaPA(byte[] content) {
            string xml = string.Empty;
            // A leading UTF-8 byte order mark is skipped before decoding, so the string passed to
            // LoadXml starts at the XML text itself.
            byte[] bom = Encoding.UTF8.GetPreamble();
            if (content.StartsWith(bom)) {
                xml = Encoding.UTF8.GetString(content, bom.Length, content.Length - bom.Length);
            } else {
                xml = Encoding.UTF8.GetString(content);
            }

            xmlDoc = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            var nodeList = xmlDoc.GetElementsByTagName("FormatoTrasmissione");
            if (nodeList.Count > 0)
                this.TransmissionFormat = nodeList[0].InnerXml;

            nodeList = xmlDoc.GetElementsByTagName("Causale");
            if (nodeList.Count > 0) {
                string causale = nodeList[0].InnerText;
                // Only the first Causale element is checked, and it is kept only when it contains
                // the marker text. IsB2BIncreased depends on this property being non-empty.
                if (causale.IndexOf("Formato #TS") >= 0) {
                    this.IdentityTSEInvoiceLayout = causale;
                }
            }

            nodeList = xmlDoc.GetElementsByTagName("CodiceDestinatario");
            if (nodeList.Count > 0)
                this.IPACode = nodeList[0].InnerXml;

            nodeList = xmlDoc.GetElementsByTagName("PECDestinatario");
            if (nodeList.Count > 0)
                this.RecipientPEC = nodeList[0].InnerXml;

            nodeList = xmlDoc.GetElementsByTagName("Data");
            DateTime dt;
            // Only the first Data element is used, and only if it sits directly under
            // DatiGeneraliDocumento. TryParse uses the current culture, and an unparsable value
            // leaves InvoiceDate null.
            if (nodeList.Count > 0 && nodeList[0].ParentNode.Name == "DatiGeneraliDocumento" && DateTime.TryParse(nodeList[0].InnerXml, out dt))
                this.InvoiceDate = dt;

            nodeList = xmlDoc.GetElementsByTagName("Numero");
            if (nodeList.Count > 0 && nodeList[0].ParentNode.Name == "DatiGeneraliDocumento") {
                string number = nodeList[0].InnerXml;
                // The number is split at the first slash: "123/A" gives InvoiceNumber "123" and
                // InvoiceSequential "A". Without a slash, InvoiceSequential stays null.
                var pos = number.IndexOf("/");
                if (pos >= 0) {
                    this.InvoiceNumber = number.Substring(0, pos);
                    this.InvoiceSequential = number.Substring(pos + 1);
                } else {
                    this.InvoiceNumber = number;
                }
            }

            // Supplier
            nodeList = xmlDoc.GetElementsByTagName("IdCodice");
            if (nodeList.Count > 0) {
                foreach (XmlNode node in nodeList) {
                    // Matches the path CedentePrestatore/DatiAnagrafici/IdFiscaleIVA/IdCodice and
                    // keeps the first hit. The same tag list is scanned again below for the
                    // customer path.
                    if (node.ParentNode.Name == "IdFiscaleIVA" && node.ParentNode.ParentNode.Name == "DatiAnagrafici" && node.ParentNode.ParentNode.ParentNode.Name == "CedentePrestatore") {
                        this.SupplierTaxId = node.InnerXml;
                        break;
                    }
                }
            }

            // Customer
            nodeList = xmlDoc.GetElementsByTagName("IdCodice");
            if (nodeList.Count > 0) {
                foreach (XmlNode node in nodeList) {
                    if (node.ParentNode.Name == "IdFiscaleIVA" && node.ParentNode.ParentNode.Name == "DatiAnagrafici" && node.ParentNode.ParentNode.ParentNode.Name == "CessionarioCommittente") {
                        this.CustomerTaxId = node.InnerXml;
                        break;
                    }
                }
            }

            // When the customer has no IdCodice under IdFiscaleIVA, the CodiceFiscale directly
            // under its DatiAnagrafici is used instead.
            if (string.IsNullOrEmpty(this.CustomerTaxId)) {
                nodeList = xmlDoc.GetElementsByTagName("CodiceFiscale");
                if (nodeList.Count > 0) {
                    foreach (XmlNode node in nodeList) {
                        if (node.ParentNode.Name == "DatiAnagrafici" && node.ParentNode.ParentNode.Name == "CessionarioCommittente") {
                            this.CustomerTaxId = node.InnerXml;
                            break;
                        }
                    }
                }
            }

        }

        public string IPACode { get; private set; }
        public string RecipientPEC { get; private set; }
        public DateTime? InvoiceDate { get; private set; }
        public string InvoiceNumber { get; private set; }
        public string InvoiceSequential { get; private set; }
        public string CustomerTaxId { get; private set; }
        public string SupplierTaxId { get; private set; }
        public string TransmissionFormat { get; private set; }
        public string IdentityTSEInvoiceLayout { get; private set; }

        // Estrae l'allegato in pdf
        public File ExtractPdfAttachment() {
            // Returns the first Allegati block that IsOwnPdfAttachment accepts and that has both
            // NomeAttachment and Attachment children, with the content Base64-decoded. It returns
            // null when no block qualifies, and invalid Base64 makes Convert.FromBase64String
            // throw.
            File file = null;
            var nodeList = xmlDoc.GetElementsByTagName("Allegati");
            if (nodeList.Count > 0) {
                XmlNode node;
                string name;
                byte[] content;
                foreach (XmlNode attachment in nodeList) {
                    if (this.IsOwnPdfAttachment(attachment)) {
                        node = this.FindSubNode(attachment, "NomeAttachment");
                        if (node != null) {
                            name = node.InnerText;
                            node = this.FindSubNode(attachment, "Attachment");
                            if (node != null) {
                                content = Convert.FromBase64String(node.InnerText);
                                file = new File { Name = name, Content = content };
                                break;
                            }
                        }
                    }
                }
            }

            return file;
        }

        public bool IsB2B() {
            // IsB2B and IsB2BIncreased split the FPR-prefixed formats: a document with a Causale
            // marker is B2BIncreased and one without is plain B2B, so at most one of them is true.
            if (this.TransmissionFormat != null && this.TransmissionFormat.Substring(0, 3) == "FPR" && !this.IsB2BIncreased()) {
                return true;
            }

            return false;
        }

        public bool IsB2BIncreased() {
            if (this.TransmissionFormat != null && this.TransmissionFormat.Substring(0, 3) == "FPR" && !String.IsNullOrEmpty(this.IdentityTSEInvoiceLayout)) {
                return true;
            }

            return false;
        }

        public bool IsPA() {
            if (this.TransmissionFormat != null) {
                // SDI10 and SDI11 are matched exactly, while FPA is matched on the first three
                // characters.
                if (this.TransmissionFormat == "SDI10" || this.TransmissionFormat == "SDI11" || this.TransmissionFormat.Substring(0, 3) == "FPA")
                    return true;
            }

            return false;
        }

        private bool IsOwnPdfAttachment(XmlNode node) {
            bool ok = false;
            XmlNode subNode = this.FindSubNode(node, "FormatoAttachment");
            // The format is compared ignoring case through ToUpper, but the description must equal
            // the fixed text exactly.
            if (subNode != null && subNode.InnerText.ToUpper() == "PDF") {
                subNode = this.FindSubNode(node, "DescrizioneAttachment");
                if (subNode != null && subNode.InnerText == "#File PDF generato ed allegato in automatico#")
                    ok = true;
            }
            return ok;
        }

        private XmlNode FindSubNode(XmlNode node, string name) {
            // SelectNodes with a bare name selects only direct child elements of that name, so
            // deeper elements with the same name are not found; the first child wins.
            XmlNodeList nodeList = node.SelectNodes(name);
            if (nodeList.Count > 0)
                return nodeList[0];
            return null;
        }
    }
}
