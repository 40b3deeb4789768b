/*
 * Agent record with identity, contact and tax fields plus the time of its last export; the
 * explicit backing fields behave exactly like the auto-properties beside them.
 */
using System;

namespace ObraTia.EasyCrm.Core
{
    public class Agent
    {
        public string Code { get; set; }
        private string _name;
        public string Name { get { return _name; } set { _name = value; } }
        private string _surname;
        public string Surname { get { return _surname; } set { _surname = value; } }
        private string _phone;
        public string Phone { get { return _phone; }set { _phone = value; } }
        private string _email;
        public string Email { get { return _email; } set { _email = value; } }
        public string CompanyName { get; set; }
        public string CFisc { get; set; }
        public string VATCode { get; set; }
        /// <summary>
        /// Nullable, so an agent with no recorded export holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LastExport { get; set; }
    }
}
