/*
 * Public sign-in contract, plus the environment choice that decides which service URL the
 * implementation uses.
 */
namespace LorbeZo.Security
{
    using Serialization;

    public interface IAuthentication
    {
        UserIdentity Authenticate(Credential credential);

        void ValidateAccessToken(string token);
    }

    public enum TargetEnvironmnetType
    {
        Test = 1,

        Production = 2
    }
}
