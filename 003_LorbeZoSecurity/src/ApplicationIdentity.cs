/*
 * Immutable description of the calling application. Its three values go into the User-Agent,
 * X-App-Name and X-App-Version headers of every service request.
 */
namespace LorbeZo.Security
{
    public class ApplicationIdentity
    {
        public ApplicationIdentity(string userAgent, string applicationCode, string applicationVersion)
        {
            UserAgent = userAgent;
            ApplicationCode = applicationCode;
            ApplicationVersion = applicationVersion;
        }

        public string UserAgent { get; private set; }

        public string ApplicationCode { get; private set; }

        public string ApplicationVersion { get; private set; }
    }
}
