/*
 * Id and secret for one sign-in. Both are lower-cased before hashing.
 */
namespace LorbeZo.Security
{
    public class Credential
    {
        public Credential(string id, string secret)
        {
            Id = id;
            Secret = secret;
        }

        public string Id { get; private set; }

        public string Secret { get; private set; }
    }
}
