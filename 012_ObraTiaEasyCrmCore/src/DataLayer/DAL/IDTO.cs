/*
 * Marks a class whose rows EDAL reads and maps (table name from TableAttribute, columns from Field).
 */
namespace ObraTia.EasyCrm.Core.DataLayer.DAL
{
    public interface IDTO
    {
    }
}
