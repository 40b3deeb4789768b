/*
 * Holds the page size requested when invoice states are listed.
 */
namespace LorbeZo.EInvoicing.Plugins.ApiREST
{
    internal class Pagination
    {
        public int PageSize { get; set; }
    }
}
