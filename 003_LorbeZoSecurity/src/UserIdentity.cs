/*
 * Result of a successful sign-in. It pairs the access token from the service with the application
 * identity that obtained it.
 */
namespace LorbeZo.Security
{
    public class UserIdentity
    {
        public UserIdentity(ApplicationIdentity applicationIdentity, string token) 
        {
            ApplicationIdentity = applicationIdentity;
            Token = token;
        }

        public ApplicationIdentity ApplicationIdentity { get; private set; }

        public string Token { get; private set; }
    }
}
