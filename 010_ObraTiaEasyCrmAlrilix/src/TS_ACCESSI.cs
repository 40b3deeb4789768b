/*
 * Maps each TS_ACCESSI row to one object. Its six string properties are marked as fields, and the
 * data layer fills and reads them through IDTO.
 */
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Alrilix
{
	[Table( "TS_ACCESSI" )]
	public class TS_ACCESSI : IDTO
	{
		[Field]
		public string id_sessione { get; set; }

		[Field]
		public string cod_utente { get; set; }

		[Field]
		public string des_password { get; set; }

		[Field]
		public string xml_connessione { get; set; }

		[Field]
		public string xml_infosystem { get; set; }

		[Field]
		public string xml_elabsystem { get; set; }
	}
}
