/*
 * Tracks one sending of an invoice and turns the status reported by either a FEPAFatturaPA record
 * or a hub record into an InvoicePASendingState, stored as an int in SendingState.
 * UpdateSendingState picks the source, translates its status through one of the two private
 * mapping methods and sets Accepted. HasEndState then reads SendingState to decide whether
 * tracking can stop, with a wider set of final states on the B2B path. SetAutoResult is a separate
 * timeout path that marks the linked Invoice once SendingDate is older than a limit in hours,
 * while the notice helpers search the received result files in SendingSdIResults.
 */
namespace QuanoTec.FE.CoreLibrary.Model {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using QuanoTec.FE.Enumerations;
    using QuanoTec.FE.CoreLibrary.Encryption;

    [DataContract(IsReference = true)]
    public class InvoiceSending : IExtensibleDataObject, IInvoiceSending, IDocumentSending {
        private ExtensionDataObject extensionData;

        public ExtensionDataObject ExtensionData {
            get { return this.extensionData; }
            set { this.extensionData = value; }
        }

        /// <summary>
        /// Returns true only when it changed something, and a limit of zero or less turns the check
        /// off. Example: with a limit of 48 and SendingDate 50 hours before DateTime.Now,
        /// TotalHours is 50 &gt; 48, so AutoResult is set and the Invoice state becomes AutoResult.
        /// At exactly 48 hours nothing changes. Invoice must be set once the limit is exceeded.
        /// </summary>
        internal bool SetAutoResult(int expiryTimeLimit) {
            bool updated = false;

            if (expiryTimeLimit > 0) {
                TimeSpan diff = DateTime.Now.Subtract(this.SendingDate);
                if (diff.TotalHours > expiryTimeLimit) {
                    AutoResult = true;
                    this.Invoice.State = (int)InvoicePASendingState.AutoResult;
                    updated = true;
                }
            }
            return updated;
        }

        /// <summary>
        /// Any status not listed stays Undefined, which UpdateSendingState treats as no change.
        /// Rifiutata and Accettata both map to ResultReceived, so only the Accepted flag tells them
        /// apart.
        /// </summary>
        private static InvoicePASendingState TranslateFEPAIdStatus(FEPAFatturaPAIdStatus idStatus) {
            InvoicePASendingState sendingState = InvoicePASendingState.Undefined;
            switch (idStatus) {
                case FEPAFatturaPAIdStatus.AttesaDiConsegna:
                    sendingState = InvoicePASendingState.FailedDelivery;
                    break;
                case FEPAFatturaPAIdStatus.NonRecapitata:
                    sendingState = InvoicePASendingState.Undeliverable;
                    break;

                case FEPAFatturaPAIdStatus.Scartata:
                    sendingState = InvoicePASendingState.Rejected;
                    break;
                case FEPAFatturaPAIdStatus.NessunaRisposta:
                    sendingState = InvoicePASendingState.ExpiryTimeLimits;
                    break;

                // quando il flag Accettata diventa 1 e' suicente che lo stato di adesso sia RisultatoRicevuto
                case FEPAFatturaPAIdStatus.Rifiutata:
                    sendingState = InvoicePASendingState.ResultReceived;
                    break;
                case FEPAFatturaPAIdStatus.Accettata:
                    sendingState = InvoicePASendingState.ResultReceived;
                    break;

                case FEPAFatturaPAIdStatus.Consegnata:
                    sendingState = InvoicePASendingState.Delivered;
                    break;
            }

            return sendingState;
        }

        /// <summary>
        /// Hub counterpart of TranslateFEPAIdStatus: Accepted and Refuse both become
        /// ResultReceived, and unlisted statuses give Undefined.
        /// </summary>
        private static InvoicePASendingState TranslateHubIdStatus(HubIdStatus idStatus) {
            InvoicePASendingState sendingState = InvoicePASendingState.Undefined;
            switch (idStatus) {
                case HubIdStatus.Undeliverable:
                    sendingState = InvoicePASendingState.Undeliverable;
                    break;

                case HubIdStatus.Accepted:
                    sendingState = InvoicePASendingState.ResultReceived;
                    break;
                case HubIdStatus.Refuse:
                    sendingState = InvoicePASendingState.ResultReceived;
                    break;
                case HubIdStatus.NoAnswer:
                    sendingState = InvoicePASendingState.ExpiryTimeLimits;
                    break;

                case HubIdStatus.RejectedBySdI:
                    sendingState = InvoicePASendingState.Rejected;
                    break;

                case HubIdStatus.Delivered:
                    sendingState = InvoicePASendingState.Delivered;
                    break;
                case HubIdStatus.FailedDelivery:
                    sendingState = InvoicePASendingState.FailedDelivery;
                    break;
            }

            return sendingState;
        }

        /// <summary>
        /// The new result points back to this sending but is not added to SendingSdIResults here.
        /// </summary>
        internal SendingSdIResult CreateSendingSdIResult() {
            return new SendingSdIResult { InvoiceSending = this };
        }

        /// <summary>
        /// Duplicates are found by FileName alone, using ordinal string equality; no other field of
        /// the result is compared.
        /// </summary>
        internal bool SdIResultExists(SendingSdIResult sdiResult) {
            return SendingSdIResults.Where(p => p.FileName == sdiResult.FileName).FirstOrDefault() != null;
        }

        /// <summary>
        /// The FEPAFatturaPA record takes precedence: when it is present the hub is ignored, even
        /// if its own status maps to Undefined. The hub is read only in HubWith sending mode. Each
        /// branch reads its nullable status through .Value, so the status must hold a value or the
        /// call throws. The method returns true when SendingState was written, and it only ever
        /// sets Accepted to true.
        /// </summary>
        internal bool UpdateSendingState() {
            if (this.FEPAFatturaPA != null) {
                var state = TranslateFEPAIdStatus((FEPAFatturaPAIdStatus)this.FEPAFatturaPA.IdStatus.Value);
                if (state != InvoicePASendingState.Undefined) {
                    this.SendingState = (int)state;

                    // segnalo che il riscontro e' andato a buon fine
                    if (this.FEPAFatturaPA.IdStatus.Value == (int)FEPAFatturaPAIdStatus.Accettata)
                        this.Accepted = true;

                    return true;
                }
            } else if (this.Hub != null && this.Hub.SendingMode == (int)SendingMode.HubWith) {
                var state = TranslateHubIdStatus((HubIdStatus)this.Hub.StatusId.Value);
                if (state != InvoicePASendingState.Undefined) {
                    this.SendingState = (int)state;

                    // segnalo che il riscontro e' andato a buon fine
                    if (this.Hub.StatusId.Value == (int)HubIdStatus.Accepted)
                        this.Accepted = true;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// On the B2B path Delivered and FailedDelivery also count as final, which makes six ending
        /// states. Otherwise only Rejected, Undeliverable, ResultReceived and ExpiryTimeLimits end
        /// tracking. Any other value, Undefined included, gives false.
        /// </summary>
        internal bool HasEndState() {
            bool end = false;
            if (IsB2bStartingFromJulyOne2018()) {
                switch (this.SendingState) {
                    case (int)InvoicePASendingState.Rejected:
                    case (int)InvoicePASendingState.Delivered:
                    case (int)InvoicePASendingState.FailedDelivery:
                    case (int)InvoicePASendingState.Undeliverable:
                    case (int)InvoicePASendingState.ResultReceived:
                    case (int)InvoicePASendingState.ExpiryTimeLimits:
                        end = true;
                        break;
                }

                return end;            
            }

            switch (this.SendingState) {
                case (int)InvoicePASendingState.Rejected:
                case (int)InvoicePASendingState.Undeliverable:
                case (int)InvoicePASendingState.ResultReceived:
                case (int)InvoicePASendingState.ExpiryTimeLimits:
                    end = true;
                    break;
            }
            return end;
        }

        /// <summary>
        /// True for an InvoiceFIR document sent through PecOrSdIHub, whatever the date, or for any
        /// PecOrSdI sending once today reaches the fixed cutoff date. Invoice.DocumentType is read
        /// first, so Invoice must be loaded.
        /// </summary>
        private bool IsB2bStartingFromJulyOne2018() {
            var today = DateTime.Today;
            var startingDate = new DateTime(2018, 7, 1);
            if ((this.Invoice.DocumentType == (int)QuanoTec.FE.Enumerations.DocumentType.InvoiceFIR && this.SendingServiceType == (int)QuanoTec.FE.Enumerations.SendingServiceType.PecOrSdIHub) || (this.SendingServiceType == (int)QuanoTec.FE.Enumerations.SendingServiceType.PecOrSdI && today >= startingDate)) {
                return true;
            }

            return false;
        }

        /// <summary>
        /// These explicit interface members read through Hub, so Hub must be set before they are
        /// used.
        /// </summary>
        string IInvoiceSending.HubId {
            get { return this.Hub.HubId; }
        }

        Nullable<int> IInvoiceSending.StatusId {
            get { return this.Hub.StatusId; }
        }

        SendingServiceType IInvoiceSending.SendingServiceType {
            get { return (SendingServiceType)this.SendingServiceType; }
        }
        
        SendingServiceType IDocumentSending.SendingServiceType {
            get { return (SendingServiceType)this.SendingServiceType; }
        }

        /// <summary>
        /// True when at least one result of type Notice has been received.
        /// </summary>
        internal bool HasNoticeResult() {
            return SendingSdIResults.Where(p => p.ResultType == (int)SdIResultType.Notice).Count() > 0;
        }

        /// <summary>
        /// Takes the first Notice result. A .p7m file name, matched ignoring case, marks the bytes
        /// as a signed CMS envelope, and they are unwrapped before being read as UTF-8 XML. The
        /// result is Esito's inner XML plus " - " and Descrizione when that element exists, for
        /// example "X - Y". With no Esito element the result is empty even if Descrizione is
        /// present. Clearing XmlResolver stops external resources from being fetched during the
        /// load.
        /// </summary>
        internal string GetNoticeResultDescription() {
            var description = string.Empty;

            var sdiResult = SendingSdIResults.Where(p => p.ResultType == (int)SdIResultType.Notice).FirstOrDefault();
            if (sdiResult != null) {
                var content = sdiResult.FileContent;
                if (sdiResult.FileName.EndsWith(".p7m", StringComparison.CurrentCultureIgnoreCase)) {
                    content = Crypto.DecodeSignedCmsFileContent(sdiResult.FileContent);
                }

                string xml = Encoding.UTF8.GetString(content);
                var xmlDoc = new System.Xml.XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(xml);
                var nodeList = xmlDoc.GetElementsByTagName("Esito");
                if (nodeList.Count > 0) {
                    description = nodeList[0].InnerXml;
                    nodeList = xmlDoc.GetElementsByTagName("Descrizione");
                    if (nodeList.Count > 0) {
                        description = description + " - " + nodeList[0].InnerXml;
                    }
                }
            }

            return description;
        }

        /// <summary>
        /// Creating the collection here lets the LINQ helpers above run on a new sending without a
        /// null check.
        /// </summary>
        public InvoiceSending() {
            AutoResult = false;
            DocumentType = 0;
            SendingSdIResults = new HashSet<SendingSdIResult>();
        }

        [DataMember]
        public int Id { get; private set; }

        /// <summary>
        /// This property is internal and has no DataMember, so the XML bytes are left out of the
        /// serialized contract.
        /// </summary>
        internal byte[] XmlInvoicePA { get; set; }

        [DataMember]
        public string XmlInvoicePAFileName { get; set; }

        [DataMember]
        public DateTime SendingDate { get; set; }

        [DataMember]
        public int SendingState { get; set; }

        [DataMember]
        public string InvoicePAId { get; set; }

        /// <summary>
        /// Accepted and AutoResult are internal and also left out of the serialized contract.
        /// </summary>
        internal bool Accepted { get; set; }

        internal bool AutoResult { get; set; }

        [DataMember]
        public int SendingServiceType { get; set; }

        [DataMember]
        public string SdIId { get; set; }

        [DataMember]
        public int DocumentType { get; set; }

        internal Invoice Invoice { get; set; }

        internal FEPAFatturaPA FEPAFatturaPA { get; set; }

        internal ICollection<SendingSdIResult> SendingSdIResults { get; set; }

        internal HubInvoice Hub { get; set; }
    }
}
