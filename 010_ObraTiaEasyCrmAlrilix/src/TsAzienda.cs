/*
 * Maps TS_AZIENDE rows. The four extra properties have no Field attribute; each one is sliced from
 * fixed positions of des_chiave_att every time it is read.
 */
using ObraTia.EasyCrm.Core.DataLayer;
using ObraTia.EasyCrm.Core.DataLayer.DAL;

namespace ObraTia.EasyCrm.Alrilix
{
	[Table( "TS_AZIENDE" )]
	public class TsAzienda : IDTO
	{
		private const string ProductPrefix = "ALRILIX";

		[Field]
		public string cod_azienda { get; set; }

		[Field]
		public string des_chiave_att { get; set; }

		[Field]
		public string des_database { get; set; }

		public string SerialNumber
		{
			get { return des_chiave_att.Substring( startIndex:10, length:7 ); }
		}

		public string ProductId
		{
			get { return ProductPrefix + des_chiave_att.Substring( startIndex: 0, length: 6 ); }
		}

		public string VatCode
		{
			get { return des_chiave_att.Substring( startIndex: 57, length: 11 ); }
		}

		public string ActKey
		{
			// Each slice needs des_chiave_att to be non-null and at least start plus length
			// characters long, or it throws; here that is 68 + 38 = 106 characters.
			get { return des_chiave_att.Substring( startIndex: 68, length: 38 ); }
		}
	}
}
