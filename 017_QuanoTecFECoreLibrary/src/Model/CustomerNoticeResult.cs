/*
 * Models an outcome notice for an incoming invoice, the SdI reply files linked to it, and how both
 * are turned into or read from XML. BuildXml loads a template from the Templates folder under the
 * current directory, writes SdIId, Result and RejectReason into it, fills or removes the optional
 * elements, and stores the UTF-8 bytes in FileContent. Each CustomerNoticeResultSdIResult holds
 * one reply file, and CalculateReason parses it to set Reason according to ResultType.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;

using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    public class CustomerNoticeResult : IExtensibleDataObject
    {
        #region Constructors

        public CustomerNoticeResult()
        {
            // Starts as an empty set, so callers can add replies without a null check.
            CustomerNoticeResultSdIResults = new HashSet<CustomerNoticeResultSdIResult>();
        }

        #endregion

        #region Properties

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public string IncomingInvoicePAId { get; set; }

        [DataMember]
        public byte[] FileContent { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public DateTime? SendingDate { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public int? SendingServiceType { get; set; }

        [DataMember]
        public string SdIId { get; set; }

        [DataMember]
        public string InvoiceNumber { get; set; }

        [DataMember]
        public int? InvoiceYear { get; set; }

        [DataMember]
        public string Result { get; set; }

        [DataMember]
        public string RejectReason { get; set; }

        [DataMember]
        public string MessageId { get; set; }

        [DataMember]
        public IncomingInvoice IncomingInvoice { get; set; }

        [DataMember]
        public ICollection<CustomerNoticeResultSdIResult> CustomerNoticeResultSdIResults { get; set; }

        [DataMember]
        public FEPAEsitoCommittente FEPAEsitoCommittente { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// Overwrites FileContent on every call; XmlDocument.Load throws if the template file is
        /// missing or is not well-formed XML.
        /// </summary>
        internal void BuildXml()
        {
            string executingFolder = Loading.GetCurrentDirectory();

            var templateFilePath = executingFolder + @"\Templates\NoticeResult\IT01234567890_11111_EC_001.xml";

            // Open Xml file
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(templateFilePath);

            // Replace values
            SetXmlElementValue(xmlDocument, "IdentificativoSdI", SdIId);
            SetXmlElementValue(xmlDocument, "Esito", Result);
            SetXmlElementValue(xmlDocument, "Descrizione", RejectReason);

            // An empty or null MessageId removes the element, so the tag is present only when it
            // has a value.
            if (!string.IsNullOrEmpty(MessageId))
            {
                SetXmlElementValue(xmlDocument, "MessageIdCommittente", MessageId);
            }
            else
            {
                RemoveXmlElement(xmlDocument, "MessageIdCommittente");
            }

            if (!string.IsNullOrEmpty(InvoiceNumber))
            {
                // Fattura riferita
                SetXmlElementValue(xmlDocument, "NumeroFattura", InvoiceNumber);

                if (InvoiceYear != null)
                {
                    SetXmlElementValue(xmlDocument, "AnnoFattura", InvoiceYear.ToString());
                }
                else
                {
                    RemoveXmlElement(xmlDocument, "AnnoFattura");
                }
            }
            else
            {
                //Non è un Esito Committente ma è un notifica di scarto
                RemoveXmlElement(xmlDocument, "RiferimentoFattura");
            }

            // Removed in every case, so the output never contains PosizioneFattura even though the
            // template may.
            RemoveXmlElement(xmlDocument, "PosizioneFattura");

            FileContent = Encoding.UTF8.GetBytes(xmlDocument.InnerXml);
        }

        /// <summary>
        /// Sets the text of only the first element whose qualified name matches, and returns the
        /// value written; with no match it changes nothing and returns null, which BuildXml
        /// ignores.
        /// </summary>
        private string SetXmlElementValue(XmlDocument xmlDoc, string elementName, string value)
        {
            XmlNodeList elementList = xmlDoc.GetElementsByTagName(elementName);
            if (elementList.Count > 0)
                return elementList[0].InnerText = value;

            return null;
        }

        /// <summary>
        /// Removes only the first matching element together with its whole subtree; it does nothing
        /// when the element is absent.
        /// </summary>
        private void RemoveXmlElement(XmlDocument xmlDoc, string elementName)
        {
            XmlNodeList elementList = xmlDoc.GetElementsByTagName(elementName);
            if (elementList.Count > 0)
                elementList[0].ParentNode.RemoveChild(elementList[0]);
        }
        #endregion

        public ExtensionDataObject ExtensionData { get; set; }
    }

    /// <summary>
    /// IsReference lets the serializer keep the link back to the parent CustomerNoticeResult, whose
    /// collection points here, without looping.
    /// </summary>
    [DataContract(IsReference = true)]
    public class CustomerNoticeResultSdIResult
    {
        #region Properties

        [DataMember]
        public int Id { get; set; }

        [DataMember]
        public byte[] FileContent { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public int ResultType { get; set; }

        [DataMember]
        public DateTime? DateCreated { get; set; }

        [DataMember]
        public int CustomerNoticeResultId { get; set; }

        /// <summary>
        /// Only CalculateReason sets this, and it keeps its previous value (null on a new object)
        /// when no rule matches.
        /// </summary>
        [DataMember]
        public string Reason { get; private set; }

        [DataMember]
        public CustomerNoticeResult CustomerNoticeResult { get; set; }
        #endregion


        #region Methods

        /// <summary>
        /// FileName must not be null, because EndsWith is called on it, and the content must be
        /// well-formed XML or LoadXml throws. For Delivery the first Scarto code is mapped: EN00
        /// gives NotComplyWithFormat, EN01 gives NotAcceptable, and any other code leaves Reason
        /// unchanged. For Out the first Descrizione is copied. Any other ResultType parses the file
        /// but sets nothing.
        /// </summary>
        public void CalculateReason()
        {
            byte[] content = this.FileContent;
            // The case-insensitive test also matches ".P7M"; only then is the signed envelope
            // decoded to its inner XML.
            if (this.FileName.EndsWith(".p7m", StringComparison.CurrentCultureIgnoreCase))
            {
                content = Encryption.Crypto.DecodeSignedCmsFileContent(this.FileContent);
            }

            var xmlAsString = Encoding.UTF8.GetString(content);
            var xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlAsString);

            if (ResultType == (int)CustomerNoticeResultSdIResultType.Delivery)
            {
                var tagScartoList = xmlDoc.GetElementsByTagName("Scarto");
                if (tagScartoList.Count > 0)
                {
                    if (tagScartoList[0].InnerXml == "EN00")
                    {
                        Reason = CustomerNoticeResultSdIRejectType.NotComplyWithFormat.GetDisplayName();
                    }
                    else if (tagScartoList[0].InnerXml == "EN01")
                    {
                        Reason = CustomerNoticeResultSdIRejectType.NotAcceptable.GetDisplayName();
                    }
                }
            }
            else if (ResultType == (int)CustomerNoticeResultSdIResultType.Out)
            {
                var tagDescrizione = xmlDoc.GetElementsByTagName("Descrizione");
                if (tagDescrizione.Count > 0)
                {
                    // InnerXml keeps escapes and markup, so a text of "a & b" comes back as "a
                    // &amp; b".
                    Reason = tagDescrizione[0].InnerXml;
                }
            }
        }
        #endregion
    }
}
