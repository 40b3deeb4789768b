using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using QuanoTec.FE.CoreLibrary.Encryption;
using QuanoTec.FE.Enumerations;

namespace QuanoTec.FE.CoreLibrary.Model
{
    //
    // Rappresenta una fattura in arrivo che verrà scaricata
    //      e che rappresenta un'istanza "singola" presa nello scarico
    //          ovvero da "non" confondere col il lotto (singolo lotto per la notifica ricevuta o file sdi di distribuzione)
    //
    [DataContract(IsReference = true)]
    public class IncomingInvoice : System.Runtime.Serialization.IExtensibleDataObject, IIncomingDocument
    {
        #region Methods
        /// <summary>
        /// Runs only while DocumentType is Undefined and content exists. When no check matches, it
        /// stays Undefined and is computed again on the next call.
        /// </summary>
        internal void CalculateDocumentType()
        {
            // Se non sono ancora note le caratteristiche del documento allora
            //  occorre tenere traccia di questa informazione ottenuta dinamicamente (quindi non usare la FE)
            //
            // Calcolo una volta sola
            //
            // Not yet ?
            if (DocumentType != (int)IncomingInvoicePADocumentType.Undefined)
                return;

            if (XmlFileContent == null)
                return;

            byte[] content = null;

            // A .p7m name is always decoded first; a decoding failure throws rather than falling
            // back to the raw XML.
            if (CalculateDecodedXmlFileContent())
            {
                // P7M (a priori, anche se esiste un XML possibile, che dovrebbero avere)
                content = DecodedXmlFileContent;
            }
            else
            {
                content = XmlFileContent;
            }


            XmlFatturaPA fatturaPA = new XmlFatturaPA(content);

            if (fatturaPA.IsPA())
            {
                DocumentType = (int)IncomingInvoicePADocumentType.FatturaPA;
            }
            else if (fatturaPA.IsB2B())
            {
                DocumentType = (int)IncomingInvoicePADocumentType.FatturaB2B;
            }
            else if (fatturaPA.IsB2BIncreased())
            {
                DocumentType = (int)IncomingInvoicePADocumentType.FatturaB2BIncrementale;
            }
        }


        internal CustomerNoticeResult FindOutcomingCustomerNoticeResult()
        {
            return FindLastCustomerNoticeResult(CustomerNoticeResultState.ToSend);
        }


        internal CustomerNoticeResult FindSentCustomerNoticeResult()
        {
            return FindLastCustomerNoticeResult(CustomerNoticeResultState.Sent);
        }


        internal CustomerNoticeResult FindRejectedCustomerNoticeResult()
        {
            return FindLastCustomerNoticeResult(CustomerNoticeResultState.Rejected);
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Leaves ExternalId unset when FEPAFatturaPARicevuta is null.
        /// </summary>
        internal void CalculateExternalId()
        {
            // La proprietà id della FatturaPA di SDI cambia se la fattura viene notificata o viene lavorata da SdI passando comunque per tutte le
            //		operazioni che subisce su SdI.
            //	Quindi ci deriviamo una Id, rapportata all'id che ci viene comunicato e che viene utilizzata per riconoscere la FatturaPA ricevuto tramite ActiveWS 
            //		da chiamare per notificarla tramite i servizi GeneraESITO
            //
            // Dinamica voluta --> ExternalId viene inizializzata SOLO qui
            // Viene inizializzata la proprietà del solo campo ExternalId che serve per il servico Web ActiveWebService
            if (FEPAFatturaPARicevuta != null)
            {
                ExternalId = FEPAFatturaPARicevuta.IdFattura.ToString();
            }
        }


        internal string ExternalId { get; private set; }


        /// <summary>
        /// When the last notice was rejected, a new ToSend notice is appended so the outcome can be
        /// sent again.
        /// </summary>
        internal void Accept()
        {
            ValidateChangingState(IncomingInvoicePAProcessingState.Accepted);

            State = (int)IncomingInvoicePAProcessingState.Accepted;

            // Aggiungo l'esito solo se l'ultimo esito è stato rifiutato
            if (HasNoticeRejected())
            {
                CustomerNoticeResult customerNoticeResult = CreateNoticeResult();
                CustomerNoticeResults.Add(customerNoticeResult);
            }
        }


        /// <summary>
        /// Same rule as Accept; the reason is also copied into the new notice.
        /// </summary>
        internal void Reject(string reason)
        {
            ValidateChangingState(IncomingInvoicePAProcessingState.Rejected);

            State = (int)IncomingInvoicePAProcessingState.Rejected;
            RejectReason = reason;

            if (HasNoticeRejected())
            {
                CustomerNoticeResult customerNoticeResult = CreateNoticeResult();
                CustomerNoticeResults.Add(customerNoticeResult);
            }
        }


        internal Boolean IsAccepted()
        {
            return State == (int)IncomingInvoicePAProcessingState.Accepted;
        }


        internal Boolean IsRejected()
        {
            return State == (int)IncomingInvoicePAProcessingState.Rejected;
        }


        /// <summary>
        /// True only when a decision exists and the last notice is neither waiting to be sent nor
        /// already sent. A rejected last notice therefore counts as still to notify.
        /// </summary>
        internal Boolean IsToNotify()
        {
            if (IsAccepted() || IsRejected())
            {
                if (!HasNoticeOutcoming() && !HasNoticeSent())
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Builds a ToSend outcome linked to this invoice: EC01 when accepted, EC02 when rejected.
        /// Result stays unset in any other state.
        /// </summary>
        internal CustomerNoticeResult CreateNoticeResult()
        {
            CustomerNoticeResult customerNoticeResult = new CustomerNoticeResult()
            {
                // Posso lanciarla
                State = (int)CustomerNoticeResultState.ToSend,
                IncomingInvoice = this
            };

            if (IsAccepted())
            {
                customerNoticeResult.Result = "EC01";
            }
            else if (IsRejected())
            {
                customerNoticeResult.Result = "EC02";
            }

            // id Sdi della fattura ricevuta
            customerNoticeResult.SdIId = SdIId;

            if (IsRejected())
            {
                customerNoticeResult.RejectReason = RejectReason;
            }

            // nn so se riminando i dati della fattura, possa riferirla all'id sdi, per adesso la mando
            customerNoticeResult.InvoiceNumber = InvoiceNumber;

            if (InvoiceDate != null)
            {
                // Only the year of the invoice date goes into the notice; with no date,
                // InvoiceYear is left unset.
                customerNoticeResult.InvoiceYear = InvoiceDate.Value.Year;
            }

            // Corregge eventuali tagli non previsti (lunghezze limite dei tag)
            customerNoticeResult.BuildXml();

            return customerNoticeResult;
        }


        internal Boolean HasNoticeOutcoming()
        {
            return FindOutcomingCustomerNoticeResult() != null;
        }


        internal Boolean HasNoticeSent()
        {
            return FindSentCustomerNoticeResult() != null;
        }


        internal Boolean HasNoticeRejected()
        {
            return FindRejectedCustomerNoticeResult() != null;
        }


        /// <summary>
        /// Always decodes again, with no caching, and throws on bad p7m content. A null XmlFileName
        /// throws as well.
        /// </summary>
        public Boolean CalculateDecodedXmlFileContent()
        {
            Boolean result = false;

            if (XmlFileName.EndsWith(".p7m", StringComparison.CurrentCultureIgnoreCase))
            {
                DecodedXmlFileContent = Crypto.DecodeSignedCmsFileContent(XmlFileContent);
                result = true;
            }

            return result;
        }


        /// <summary>
        /// Returns an unattached notice already in Sent state, with no invoice or result set.
        /// </summary>
        internal CustomerNoticeResult CreateFakeCustomerNoticeResult()
        {
            CustomerNoticeResult customerNoticeResult = new CustomerNoticeResult()
            {
                // Posso lanciarla
                State = (int)CustomerNoticeResultState.Sent
            };

            return customerNoticeResult;
        }


        void IIncomingDocument.Freeze(Boolean value)
        {
            Freeze(value);
        }


        internal void Freeze(Boolean value)
        {
            Freezed = value;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Repeating the current state is allowed only after a rejected notice. A new decision is
        /// otherwise allowed only from Downloaded, and other target states are not checked.
        /// </summary>
        private void ValidateChangingState(IncomingInvoicePAProcessingState newState)
        {
            if (State == (int)newState)
            {
                // Si può accettare/rifiutare una fattura già accettata/rifiutata fino a quando non è stato inviato l'esito
                if (!HasNoticeRejected())
                {
                    throw new Exception("FatturaPA in arrivo con id " + Id + " già in stato " + newState.GetDisplayName() + ". Operazione annullata");
                }
            }
            else if (newState == IncomingInvoicePAProcessingState.Accepted || newState == IncomingInvoicePAProcessingState.Rejected)
            {
                if (State != (int)IncomingInvoicePAProcessingState.Downloaded)
                {
                    throw new Exception("FatturaPA in arrivo con id " + Id + ": non è possibile modificare lo stato fattura da " + ((IncomingInvoicePAProcessingState)State).GetDisplayName() + " a " + newState.GetDisplayName());
                }
            }
        }


        private CustomerNoticeResult FindLastCustomerNoticeResult(CustomerNoticeResultState state)
        {
            // Looks only at the last element by Id; a notice not yet saved (Id 0) is the newest.
            CustomerNoticeResult lastCustomerNoticeResult = CustomerNoticeResults.OrderBy(n => n.Id == 0).ThenBy(n => n.Id).LastOrDefault();

            if (lastCustomerNoticeResult != null && lastCustomerNoticeResult.State == (int)state)
                return lastCustomerNoticeResult;
            else
                return null;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// State is not set here, so it starts at the int default of 0.
        /// </summary>
        public IncomingInvoice()
        {
            // Add any class specific constructor logic
            DocumentType = (Int32)IncomingInvoicePADocumentType.Undefined;
            Freezed = false;
            CustomerNoticeResults = new HashSet<CustomerNoticeResult>();
        }
        #endregion

        #region IExtensibleDataObject Members
        //
        // Serve per gestire nuove versioni di programmi che sviluppiamo per il cliente (in modo backward)
        //
        /// <summary>Gets or sets the structure that contains extra data.</summary>
        /// <returns>An <see cref="T:System.Runtime.Serialization.ExtensionDataObject" /> object that contains data that is not recognized as belonging to the data contract.</returns>
        private ExtensionDataObject extensionData;
        /// <summary>
        /// Keeps unknown members across versions of the data contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return extensionData; }
            set { extensionData = value; }
        }
        #endregion

        #region Public Properties
        //
        // Campi del WebService Invoice
        //
        // id (con sequenziale) di fatture passive trasmesse
        [DataMember]
        public string Id { get; set; }
        //Codice della società emittente che richiede la trasmissione
        [DataMember]
        public string CompanyCode { get; set; }
        // Xml firmato/non firmato o zippato che compone la Fattura PA
        [DataMember]
        public byte[] XmlFileContent { get; set; }
        // Nome del file xml da trasmettere rispetto a quelli passati nella FileContent
        // il nome deve contenere anche l'estensione corretta in quanto FatturaPA non la controlla
        [DataMember]
        public string XmlFileName { get; set; }
        // Eventuale file P7M decodificato
        [DataMember]
        public byte[] DecodedXmlFileContent { get; set; }
        // Numero della fattura !Type=string; generalizzato nel DB da una precedente versione di ESAFE!
        [DataMember]
        public string InvoiceNumber { get; set; }
        // Data della fattura
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        // Codice fiscale del fornitore della fattura passiva 
        [DataMember]
        public string SupplierTaxId { get; set; }
        // Icentificativo assegnato dal sistema SdI (da visualizzare nell'esito)
        [DataMember]
        public string SdIId { get; set; }
        // Data di ricezione nello stato definitivo
        [DataMember]
        public DateTime? DateReceived { get; set; }
        // Stato attuale della fattura
        [DataMember]
        public int State { get; set; }
        // Stato finito
        [DataMember]
        public Boolean Completed { get; set; }
        // Motivo(note) del rifiuto
        [DataMember]
        public string RejectReason { get; set; }
        // Campi Spec trail
        [DataMember]
        public DateTime? DateCreated { get; set; }
        [DataMember]
        public DateTime? DateModified { get; set; }
        // Codice tipo documento
        [DataMember]
        public int DocumentType { get; set; }
        // Boolean value
        [DataMember]
        public Boolean Freezed { get; internal set; }
        #endregion

        #region Child Entities
        [DataMember]
        public ICollection<CustomerNoticeResult> CustomerNoticeResults { get; set; }
        /// <summary>
        /// Not serialized; it exists only on the server side and is the source for ExternalId.
        /// </summary>
        internal FEPAFatturaPARicevuta FEPAFatturaPARicevuta { get; set; }
        #endregion
    }
}
