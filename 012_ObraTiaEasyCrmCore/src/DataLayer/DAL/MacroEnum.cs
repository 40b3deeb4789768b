/*
 * Phone category codes numbered from zero to five, so an unset value defaults to
 * TelefonoPrincipale.
 */
namespace ObraTia.EasyCrm.Core.DataLayer.DAL
{
    public enum MacroEnum
    {
        TelefonoPrincipale = 0,
        TelefonoSecondario = 1,
        CellularePrincipale = 2,
        CellulareSecondario = 3,
        TelefonoAssistente = 4,
        Fax = 5
    }
}
