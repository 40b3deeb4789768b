/*
 * COM-facing copy of the application identity with settable properties. A COM client creates it,
 * fills in the three values and passes it to the factory.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;
    
    [ComVisible(true)]
    [Guid("659D7F01-0A50-4DF8-9B84-508CA1120FE0")]
    [ProgId("LorbeZo.Security.Interop.ApplicationIdentity")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IApplicationIdentity))]
    public class ApplicationIdentity : IApplicationIdentity
    {
        /// <summary>
        /// COM can only create classes that have a public parameterless constructor. The properties
        /// stay null until the client sets them.
        /// </summary>
        public ApplicationIdentity()
        {
        }

        internal ApplicationIdentity(LorbeZo.Security.ApplicationIdentity applicationIdentity)
        {
            UserAgent = applicationIdentity.UserAgent;
            ApplicationCode = applicationIdentity.ApplicationCode;
            ApplicationVersion = applicationIdentity.ApplicationVersion;
        }

        public string UserAgent { get; set; }

        public string ApplicationCode { get; set; }

        public string ApplicationVersion { get; set; }

        /// <summary>
        /// Copies the current values into the immutable core type. Later changes here do not reach
        /// an Authentication that already exists.
        /// </summary>
        internal LorbeZo.Security.ApplicationIdentity ToOriginalObject()
        {
            return new LorbeZo.Security.ApplicationIdentity(UserAgent, ApplicationCode, ApplicationVersion);
        }
    }
}
