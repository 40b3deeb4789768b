/*
 * Marks a settings object that BaseProgramDataManager stores as XML.
 */
namespace ObraTia.EasyCrm.Core.Config
{
    public interface IApplPar
    {
    }
}
