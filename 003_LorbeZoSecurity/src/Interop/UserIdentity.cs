/*
 * Read-only COM view over a core UserIdentity that exposes its token and application identity.
 */
namespace LorbeZo.Security.Interop
{
    using System.Runtime.InteropServices;
    
    [ComVisible(true)]
    [Guid("8CAE7153-51F3-4747-A001-291901A8CF68")]
    [ProgId("LorbeZo.Security.Interop.UserIdentity")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IUserIdentity))]
    public class UserIdentity : IUserIdentity
    {
        private LorbeZo.Security.UserIdentity userIdentity;

        public UserIdentity(LorbeZo.Security.UserIdentity userIdentity)
        {
            this.userIdentity = userIdentity;
        }

        /// <summary>
        /// Builds a new COM ApplicationIdentity on every read, so setting properties on the
        /// returned object does not change this identity or its token.
        /// </summary>
        public ApplicationIdentity ApplicationIdentity 
        {
            get
            {
                return new ApplicationIdentity(userIdentity.ApplicationIdentity);
            }
        }

        public string Token
        { 
            get
            {
                return userIdentity.Token;
            }
        }
    }
}
