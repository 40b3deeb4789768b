using System;

namespace ComClient
{
    /// <summary>
    /// Sign-in (003): ComClient Security id secret. The sign-in host is the LORBEZO_AUTH_URL setting
    /// (for the stand-in: http://127.0.0.1:port/auth/api).
    /// </summary>
    public static class SecurityExample
    {
        public static void Run(string[] args)
        {
            Console.WriteLine("Token: " + SignIn(args[0], args[1]));
        }

        /// <summary>Signs in as a COM client does; the other LorbeZo examples use the token.</summary>
        public static string SignIn(string id, string secret)
        {
            dynamic application = Microsoft.VisualBasic.Interaction.CreateObject("LorbeZo.Security.Interop.ApplicationIdentity");
            application.UserAgent = "ComClient";
            application.ApplicationCode = "COMCLIENT";
            application.ApplicationVersion = "1.0";
            dynamic factory = Microsoft.VisualBasic.Interaction.CreateObject("LorbeZo.Security.Interop.AuthenticationFactory");
            // The object Create returns is reached through its COM interface, as IDispatch would.
            LorbeZo.Security.Interop.IAuthentication authentication = factory.Create(application, LorbeZo.Security.Interop.TargetEnvironmnetType.Test);
            dynamic user = authentication.Authenticate(id, secret);
            return user.Token;
        }
    }
}
