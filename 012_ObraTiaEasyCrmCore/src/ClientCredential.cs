/*
 * Holds a user name, a password and a key value as plain strings.
 */
namespace ObraTia.EasyCrm.Core
{
    public class ClientCredential
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string key { get; set; }
    }
}
