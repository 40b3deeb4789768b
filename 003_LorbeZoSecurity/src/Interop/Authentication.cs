/*
 * Lets COM clients sign in with plain id and secret strings. It builds a Credential, calls the
 * core and wraps the resulting identity for COM.
 */
namespace LorbeZo.Security.Interop
{
    internal class Authentication : IAuthentication
    {
        private LorbeZo.Security.IAuthentication authentication;

        internal Authentication(LorbeZo.Security.IAuthentication authentication)
        {
            this.authentication = authentication;
        }

        UserIdentity IAuthentication.Authenticate(string id, string secret)
        {
            return new UserIdentity(
                authentication.Authenticate(new Credential(id, secret)));
        }
    }
}
