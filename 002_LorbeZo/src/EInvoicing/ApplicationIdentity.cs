/*
 * Holds the caller's identity, which every REST request in the library sends as the User-Agent,
 * X-App-Name and X-App-Version headers; the values are fixed once the object is built.
 */
namespace LorbeZo.EInvoicing
{
    using System;
    using LorbeZo.EInvoicing.Receiving;
    using LorbeZo.EInvoicing.Sending;
    public class ApplicationIdentity
    {
        public ApplicationIdentity(string userAgent, string applicationCode, string applicationVersion)
        {
            this.UserAgent = userAgent;
            this.ApplicationCode = applicationCode;
            this.ApplicationVersion = applicationVersion;
        }

        public string UserAgent { get; private set; }

        public string ApplicationCode { get; private set; }

        public string ApplicationVersion { get; private set; }
    }
}
