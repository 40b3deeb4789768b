/*
 * Data models shared by the client and its callers: deletion modes sent as integers, business
 * object kinds and CRM tables, and the authentication shapes (token container, login request and
 * result).
 */
namespace SolraDex.EasyCRM.EasyLink.DataModels
{
    public enum DeleteMode
    {
        Unspecified = 0
    }

    public enum BusinessObjectType
    {
        Contact,
        Company,
        Account
    }

    public enum CRMTables
    {
        CONTACT,
        COMPANIES,
        ACCOUNT
    }
}

namespace SolraDex.EasyCRM.EasyLink.DataModels.Authentication
{
    public enum AuthTokenMode
    {
        Bearer,
        ApiKey
    }

    public interface IAuthTokenContainer
    {
        string AuthToken { get; }
        AuthTokenMode AuthTokenMode { get; }
    }

    public class AuthTokenContainer : IAuthTokenContainer
    {
        public AuthTokenContainer(string authToken, AuthTokenMode authTokenMode)
        {
            AuthToken = authToken;
            AuthTokenMode = authTokenMode;
        }

        public string AuthToken { get; }
        public AuthTokenMode AuthTokenMode { get; }
    }

    public class CredentialsRequest
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }

    public class LoginResult
    {
        public string AccessToken { get; set; }
        public string RefreshToken { get; set; }
    }
}
