/*
 * Company record holding name, address, contact and tax fields in explicit backing fields, which
 * behave like auto-properties.
 */
using Newtonsoft.Json;

namespace ObraTia.EasyCrm.Core
{
    public class Company_old
    {
        private string _ragioneSociale;
        public string RagioneSociale { get { return _ragioneSociale; } set { _ragioneSociale = value; } }
        private string _indirizzo;
        public string Indirizzo { get { return _indirizzo; } set { _indirizzo = value; } }
        private string _citta;
        public string Citta { get { return _citta; } set { _citta = value; } }
        private string _cap;
        public string Cap { get { return _cap; } set { _cap = value; } }
        private string _email;
        public string Email { get { return _email; } set { _email = value; } }
        private string _phone;
        public string Phone { get { return _phone; } set { _phone = value; } }
        /// <summary>
        /// Kept as a string, so leading zeros or letters in the value survive.
        /// </summary>
        private string _piva;
        public string Piva { get { return _piva; } set { _piva = value; } }
        /// <summary>
        /// Defaults to false, so a newly created instance is not marked for export until this is
        /// set.
        /// </summary>
        private bool _export;
        public bool Export { get { return _export; } set { _export = value; } }
    }
}
