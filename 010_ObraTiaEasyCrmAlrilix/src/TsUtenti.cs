/*
 * Maps TS_UTENTI rows: cod_utente with the cod_utente_db and des_password_db pair, all stored as
 * plain strings.
 */
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Alrilix
{
	[Table( "TS_UTENTI" )]
	public class TsUtenti : IDTO
	{
		[Field]
		public string cod_utente { get; set; }

		[Field]
		public string cod_utente_db { get; set; }

		[Field]
		public string des_password_db { get; set; }
	}
}
