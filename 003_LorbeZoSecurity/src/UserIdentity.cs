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

        /// <summary>
        /// The sign-in reply carries no user id, so callers that know it pass it here; the REST
        /// clients send it as the X-User-ID header.
        /// </summary>
        public UserIdentity(ApplicationIdentity applicationIdentity, string token, string userId)
            : this(applicationIdentity, token)
        {
            UserId = userId;
        }

        public ApplicationIdentity ApplicationIdentity { get; private set; }

        public string Token { get; private set; }

        public string UserId { get; private set; }
    }
}
