/*
 * Signs in to the hub and checks the resulting token with the authentication client, which must
 * accept it as given and reject it once altered; a wrong secret must fail at sign-in.
 */
using System;
using LorbeZo.Security;
using ApplicationIdentity = LorbeZo.Security.ApplicationIdentity;
using Xunit;

namespace Tests.LorbeZoClients
{
    public class SecurityTests
    {
        static IAuthentication Authentication()
        {
            Hub.Url("");
            return AuthenticationFactory.Create(new ApplicationIdentity("Tests", "TST", "1.0"), TargetEnvironmnetType.Test);
        }

        [Fact]
        public void SignInGivesATokenTheHubValidates()
        {
            // The id goes in upper-cased, so the sign-in must accept it in that case.
            var token = Hub.SignIn(Hub.Id.ToUpper(), Hub.Secret);
            Assert.False(string.IsNullOrEmpty(token));
            Authentication().ValidateAccessToken(token);
            Assert.Contains("Invalid access token", Assert.Throws<Exception>(() => Authentication().ValidateAccessToken(token + "x")).Message);
        }

        [Fact]
        public void WrongSecretIsRefused()
        {
            Assert.Contains("Invalid credentials", Assert.Throws<Exception>(() => Hub.SignIn(Hub.Id, "wrong")).Message);
        }
    }
}
