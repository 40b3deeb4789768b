/*
 * Maps TS_LICENZIATARI rows: cod_licenziatario plus one server name and two database names, all
 * plain strings the data layer fills.
 */
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Alrilix
{
	[Table( "TS_LICENZIATARI" )]
	public class TS_LICENZIATARI : IDTO
	{
		[Field]
		public string cod_licenziatario { get; set; }

		[Field]
		public string nome_server { get; set; }

		[Field]
		public string nome_dbsistema { get; set; }

		[Field]
		public string nome_dbconnessioni { get; set; }
	}
}
