/*
 * Maps TS_UTENTI_GLOBALI rows, linking cod_utente to cod_licenziatario with two passwords, three
 * char flags and a last-access time.
 */
using System;
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Alrilix
{
	[Table( "TS_UTENTI_GLOBALI" )]
	public class TsUtentiGlobali : IDTO
	{
		#region Properties

		[Field]
		public string cod_utente { get; set; }

		[Field]
		public string cod_licenziatario { get; set; }

		[Field]
		public string des_password { get; set; }

		[Field]
		public char flg_amministratore { get; set; }

		[Field]
		public string cod_utente_db { get; set; }

		[Field]
		public string des_password_db { get; set; }

		[Field]
		public char flg_standard { get; set; }

		/// <summary>
		/// DateTime? lets this property hold null, which the non-nullable char flags cannot.
		/// </summary>
		[Field]
		public DateTime? dat_ultimo_accesso { get; set; }

		[Field]
		public char flg_utente_disabil { get; set; }

		#endregion
	}
}
