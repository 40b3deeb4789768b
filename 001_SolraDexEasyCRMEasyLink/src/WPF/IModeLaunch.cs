/*
 * Declares a single start-up step that an implementer runs to load its data.
 */
namespace SolraDex.EasyCRM.EasyLink.WPF
{
    public interface IModeLaunch
    {
        void DataInit();
    }
}
