/*
 * Base of the view models bound by the windows. RegUIVM raises its own change notifications, so
 * the base adds nothing yet.
 */
namespace SolraDex.EasyCRM.EasyLink.WPF.UiFwk
{
    public abstract class BindableItem
    {
    }
}
