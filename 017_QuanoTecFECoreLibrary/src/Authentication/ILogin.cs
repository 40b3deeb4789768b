/*
 * Declares a login as something that supplies a connection string.
 */
namespace QuanoTec.FE.CoreLibrary.Authentication
{
    public interface ILogin
    {
        string ConnectionString { get; }
    }
}
