using System;
using System.Runtime.Serialization;

namespace QuanoTec.FE.CoreLibrary.Albenix
{
    /// <summary>
    /// A hub sign-in as the stateless operations receive it: user, password, application code and
    /// the token the hub last gave.
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    public class Account
    {
        public Account(string userName, string password, string applicationCode, string token)
        {
            UserName = userName;
            Password = password;
            ApplicationCode = applicationCode;
            Token = token;
        }

        [DataMemberAttribute()]
        public string UserName { get; set; }

        [DataMemberAttribute()]
        public string Password { get; set; }

        [DataMemberAttribute()]
        public string ApplicationCode { get; set; }

        [DataMemberAttribute()]
        public string Token { get; set; }
    }

    [DataContractAttribute(IsReference = true)]
    public class Credential
    {
        [DataMemberAttribute()]
        public string UserName { get; set; }

        [DataMemberAttribute()]
        public string Password { get; set; }
    }

    /// <summary>
    /// The company whose incoming invoices are received, and the date to receive them from.
    /// </summary>
    [DataContractAttribute(IsReference = true)]
    public class Company
    {
        [DataMemberAttribute()]
        public string ApplicationName { get; set; }

        [DataMemberAttribute()]
        public string CompanyCode { get; set; }

        [DataMemberAttribute()]
        public string CompanyId { get; set; }

        [DataMemberAttribute()]
        public DateTime LastReceivingDate { get; set; }
    }

    /// <summary>
    /// Signs in to the hub at the given endpoints and gives back the account with the new token.
    /// </summary>
    public class Authentication : IDisposable
    {
        private ZALVINIA.Hub.Clients.IHubSenderClient hubSender;
        private string applicationCode;

        public Authentication(ServicesEndpoints servicesEndpoints, string applicationCode)
        {
            this.applicationCode = applicationCode;
            this.hubSender = SenderServiceFactory.Create(servicesEndpoints, applicationCode);
        }

        public Account Authenticate(Credential credential, string token)
        {
            string newToken = hubSender.Authenticate(new ZALVINIA.Hub.Model.Credential(credential.UserName, credential.Password, token), applicationCode);
            return new Account(credential.UserName, credential.Password, applicationCode, newToken);
        }

        public void Dispose()
        {
            if (hubSender != null)
            {
                hubSender.Close();
                hubSender = null;
            }
        }
    }
}
