/*
 * Request, response, data and fault types of the registry (anagrafica) v2 port: aziendeList pages
 * the companies signed up to the hub, commercialistiList gives the accountants of one company.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace ZALVINIA.Hub.HubAnagraficaService
{
    /// <summary>
    /// Credentials carried in the request body, as the first member of aziendeList and
    /// commercialistiList, and not in a SOAP header.
    /// </summary>
    [XmlType(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    public class Auth
    {
        public string token;
        public string applicationName;
    }

    /// <summary>
    /// Postal address. Every field is a plain string, so an element missing from the response
    /// leaves its field null and does not fail the read.
    /// </summary>
    [XmlType(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    public class Sede
    {
        public string indirizzo;
        public string citta;
        public string nazione;
        public string provincia;
        public string cap;
    }

    /// <summary>
    /// An office. The uffici array holds further Ufficio entries of the same shape, so offices can
    /// nest to any depth, and each child is written as an &lt;ufficio&gt; element.
    /// </summary>
    [XmlType(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    public class Ufficio
    {
        public string id;
        public string descrizione;
        public Sede sede;
        public string codiceFiscaleAzienda;
        /// <summary>
        /// Not nullable, so it is always written. When the element is absent on read, the field
        /// keeps DateTime.MinValue.
        /// </summary>
        public DateTime lastChangeDate;
        [XmlArrayItem("ufficio")]
        public Ufficio[] uffici;
    }

    /// <summary>
    /// A company as the registry returns it. id is the registry's own identifier, kept apart from
    /// partitaIva and codiceFiscale. uffici holds its offices, each as an &lt;ufficio&gt; element.
    /// </summary>
    [XmlType(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    public class Azienda
    {
        public string id;
        public string partitaIva;
        public string codiceFiscale;
        public string ragioneSociale;
        public string tipo;
        public Sede sede;
        public DateTime lastChangeDate;
        [XmlArrayItem("ufficio")]
        public Ufficio[] uffici;
    }

    /// <summary>
    /// Fault detail. The DataContract name and namespace repeat the XmlType, so the same element
    /// reads with either serializer, and DataMember Order keeps code ahead of message.
    /// </summary>
    [XmlType(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    [DataContract(Name = "anagraficaException", Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    public class AnagraficaException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    /// <summary>
    /// Same code and message shape as AnagraficaException, but a distinct element name, so an
    /// authentication failure arrives as a different fault type from other registry errors.
    /// </summary>
    [XmlType(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    [DataContract(Name = "anagraficaAuthException", Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2")]
    public class AnagraficaAuthException
    {
        [DataMember(Order = 0)]
        public string code;
        [DataMember(Order = 1)]
        public string message;
    }

    /// <summary>
    /// Empty request for the health check. IsWrapped makes the body a single empty health_request
    /// element.
    /// </summary>
    [MessageContract(WrapperName = "health_request", WrapperNamespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", IsWrapped = true)]
    internal class health
    {
    }

    [MessageContract(WrapperName = "health_response", WrapperNamespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", IsWrapped = true)]
    internal class healthResponse
    {
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 0)]
        public string health_response;
    }

    [MessageContract(WrapperName = "aziendeList_request", WrapperNamespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", IsWrapped = true)]
    internal class aziendeList
    {
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 0)]
        public Auth auth;
        /// <summary>
        /// Each id is written as an &lt;id&gt; element inside &lt;ids&gt;.
        /// </summary>
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 1)]
        [XmlArrayItem("id")]
        public string[] ids;
        /// <summary>
        /// Nullable and marked IsNullable, so a null date goes out as an explicit nil element
        /// rather than as DateTime.MinValue.
        /// </summary>
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 2)]
        [XmlElement(IsNullable = true)]
        public DateTime? lastChangeDate;
        /// <summary>
        /// page and pageSize are plain ints, so both are always sent. If they are left unset, each
        /// goes out as 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 3)]
        public int page;
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 4)]
        public int pageSize;
    }

    /// <summary>
    /// One page of companies, with each company under an &lt;azienda&gt; element.
    /// </summary>
    [MessageContract(WrapperName = "aziendeList_response", WrapperNamespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", IsWrapped = true)]
    internal class aziendeListResponse
    {
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 0)]
        [XmlArrayItem("azienda")]
        public Azienda[] aziende;
    }

    /// <summary>
    /// Asks for the accountants of the one company whose registry id is passed as companyId.
    /// </summary>
    [MessageContract(WrapperName = "commercialistiList_request", WrapperNamespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", IsWrapped = true)]
    internal class commercialistiList
    {
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 0)]
        public Auth auth;
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 1)]
        public string companyId;
    }

    /// <summary>
    /// Accountants come back as Azienda records, with the same fields as a company, each under a
    /// &lt;commercialista&gt; element. This matches Accountant deriving from Company in the model.
    /// </summary>
    [MessageContract(WrapperName = "commercialistiList_response", WrapperNamespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", IsWrapped = true)]
    internal class commercialistiListResponse
    {
        [MessageBodyMember(Namespace = "http://schema.anagrafica.b2b.hub.solradex.com/v2", Order = 0)]
        [XmlArrayItem("commercialista")]
        public Azienda[] commercialisti;
    }
}
