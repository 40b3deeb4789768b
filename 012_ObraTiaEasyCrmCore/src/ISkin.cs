/*
 * Contracts for skinning. A factory creates a provider that builds a skin string for a user name,
 * and ISkin applies a skin.
 */
namespace ObraTia.EasyCrm.Core
{
    public interface ISkin
    {
        void ApplySkin();
    }

    public interface ISkinProviderFactory
    {
        ISkinProvider CreateSkinProvider();
    }

    public interface ISkinProvider
    {
        string GenerateSkinForUser(string username);
    }
}
